/*
 * Newtonsoft contract resolver that treats int.MinValue as the default for every int property.
 * With IgnoreAndPopulate, writing leaves out any int equal to int.MinValue, and reading sets
 * int.MinValue for an int key missing from the JSON. It takes effect only when set as the
 * ContractResolver in serializer settings.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("112DD985-A080-46A3-BB51-E6999CEE6C4C")]
    public class clsIntMinValueContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty jsonProperty = base.CreateProperty(member, memberSerialization);
            // Matches exactly int, so int? and other numeric types keep their normal handling; for
            // example, 0 is still written as 0.
            if (jsonProperty.PropertyType == typeof(int))
            {
                jsonProperty.DefaultValue = int.MinValue;
                jsonProperty.DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate;
            }
            return jsonProperty;
        }
    }
}
