/*
 * Describes one environment by its Id, Url and display Text. All three are strings that stay null
 * until set.
 */
using Prism.Mvvm;

namespace Obvevan.Model
{
    public class EnvironmentModel
    {
        public EnvironmentModel()
        {
           
        }
        public string Id { get; set; } 
        public string Url { get; set; }
        public string Text { get; set; }

    }
}
