/*
 * Maps one app name to a list of provider names. The list always starts empty rather than null.
 */
using System.Collections.Generic;

namespace Obvevan.Model
{
    public class AppProviderMapping
    {
        public AppProviderMapping()
        {
            ProviderList = new List<string>();
        }
        public string AppName { get; set; }
        public List<string> ProviderList { get; set; }
    }
}
