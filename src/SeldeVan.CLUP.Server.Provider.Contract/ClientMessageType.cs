/*
 * Client event reported through LogMessageRequest, sent as its EnumMember string; the default
 * value 0 is Unknown, so set it explicitly.
 */
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [DataContract(Name = "ClientMessageType", Namespace = "http://updates.example/clup")]
    public enum ClientMessageType
    {
        [EnumMember(Value = "Unknown")]
        Unknown = 0,
        [EnumMember(Value = "Downloaded")]
        Downloaded = 1,
        [EnumMember(Value = "Activated")]
        Activated = 2,
    }
}
