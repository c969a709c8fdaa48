/*
 * One typed data item with a string payload and key/value metadata, whose list starts empty.
 */
using System.Collections.Generic;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class Data
    {
        public Data()
        {
            metadata = new List<MetaKeyValue>();
        }

        public string type { get; set; }
        public string data { get; set; }
        public List<MetaKeyValue> metadata { get; set; }
    }
}
