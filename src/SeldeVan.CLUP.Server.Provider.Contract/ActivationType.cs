using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Common.Contract
{
    /// <summary>
    /// How an update or main package is installed once it has been downloaded.
    /// </summary>
    [DataContract(Name = "ActivationType", Namespace = "http://updates.example/clup")]
    public enum ActivationType
    {
        [EnumMember(Value = "Unknown")]
        Unknown = 0,
        [EnumMember(Value = "Exe")]
        Exe = 1,
        [EnumMember(Value = "Msi")]
        Msi = 2,
    }
}
