using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Obvevan.Common
{
    /// <summary>
    /// Leaves the properties named in IgnoreFields out of the JSON, so the session's sites are
    /// hashed without them.
    /// </summary>
    public class ShouldSerializeContractResolver : DefaultContractResolver
    {
        public static readonly ShouldSerializeContractResolver Instance = new ShouldSerializeContractResolver();

        public List<string> IgnoreFields { get; set; } = new List<string>();

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            property.ShouldSerialize = instance => !IgnoreFields.Contains(property.PropertyName);
            return property;
        }
    }
}
