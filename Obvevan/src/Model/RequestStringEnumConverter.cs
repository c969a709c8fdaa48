/*
 * JSON converter that writes values of the Action type as the member name returned by Enum.GetName
 * and passes every other value to the usual StringEnumConverter writing; reading is inherited
 * unchanged.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Obvevan.Model
{
    public class RequestStringEnumConverter : StringEnumConverter 
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is Action)
            {
                writer.WriteValue(Enum.GetName(typeof(Action), (Action)value));
            }
            else
            {
                base.WriteJson(writer, value, serializer);
            }
        }
    }
}
