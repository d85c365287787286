/*
 * Kind of client failure reported through LogErrorRequest, sent as its EnumMember string; an unset
 * value is Unknown, which is 0.
 */
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [DataContract(Name = "ClientErrorMessageType", Namespace = "http://updates.example/clup")]
    public enum ClientErrorMessageType
    {
        [EnumMember(Value = "Unknown")]
        Unknown = 0,
        [EnumMember(Value = "DownloadFailed")]
        DownloadFailed = 1,
        [EnumMember(Value = "ActivationFailed")]
        ActivationFailed = 2,
    }
}
