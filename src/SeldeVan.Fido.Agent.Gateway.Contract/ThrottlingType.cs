/*
 * Throttling modes sent in requests, serialized by member name; Disabled is both the declared
 * default and the zero value.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    [DefaultValue(ThrottlingType.Disabled)]
    [DataContract(Namespace = "http://torronix.net/fido", Name = "ThrottlingType")]
    public enum ThrottlingType
    {
        [EnumMember]
        Disabled,
        [EnumMember]
        StaticBytesPerSecond,
        [EnumMember]
        CalculatedBytesPerSecond
    }
}
