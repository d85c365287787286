/*
 * Proxy modes sent in requests, serialized by member name; UseDefault is both the declared default
 * and the zero value.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    [DefaultValue(ProxySettingsType.UseDefault)]
    [DataContract(Namespace = "http://torronix.net/fido", Name = "ProxySettingsType")]
    public enum ProxySettingsType
    {
        [EnumMember]
        UseDefault,
        [EnumMember]
        Manual,
        [EnumMember]
        NoProxy
    }
}
