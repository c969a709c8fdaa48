/*
 * Plain data holders for scraped content: metadata key/value pairs, a scraped page with its url,
 * data and link list, and file records with url, b64 and path strings, where PdfFile adds title,
 * content and dataPart. No list is initialized, so wozLinks is null until assigned.
 */
using System.Collections.Generic;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class MetaKeyValue
    {
        public string key { get; set; }
        public string value { get; set; }
    }


    public class ScrappedPage
    {
        public string url { get; set; }
        public string data { get; set; }
        public List<string> wozLinks { get; set; }
        public string dataPart { get; set; }
    }
    public class KadasterFile
    {
        public string url { get; set; }
        public string b64 { get; set; }
        public string path { get; set; }
    }

    public class PdfFile
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public string url { get; set; }
        public string b64 { get; set; }
        public string path { get; set; }
        public string dataPart { get; set; }
    }
}
