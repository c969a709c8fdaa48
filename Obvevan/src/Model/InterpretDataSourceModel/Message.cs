/*
 * A title and content pair of strings.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class Message
    {
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
