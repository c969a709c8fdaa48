/*
 * Carries an identified submission: a list of Data items that starts empty, a source, an untyped
 * client context and third-party details, which stay null until assigned.
 */
using System.Collections.Generic;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class DataSubmission
    {
        public DataSubmission()
        {
            data = new List<Data>();
        }

        public string Id { get; set; }
        public string eid { get; set; }
        public List<Data> data { get; set; }

        public string source { get; set; }
        public object clientcontext { get; set; }
        public List<ThirdPartyDetail> thirdPartyDetails { get; set; }
    }
}
