/*
 * Request body whose two properties serialize under the lowercase names set by their DataMember
 * attributes.
 */
using System.Runtime.Serialization;

namespace Obvevan.Model.SessionJson
{
    [DataContract]
    public class SessionRequestModel
    {
        [DataMember(Name = "providercode")]
        public string Providercode { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }
    }
}
