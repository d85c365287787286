using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Common.Contract
{
    /// <summary>
    /// Which published updates are asked for; GetUpdateListRequest says the same with GetTestUpdates.
    /// </summary>
    [DataContract(Name = "PublishedType", Namespace = "http://updates.example/clup")]
    public enum PublishedType
    {
        [EnumMember(Value = "Unknown")]
        Unknown = 0,
        [EnumMember(Value = "Production")]
        Production = 1,
        [EnumMember(Value = "Test")]
        Test = 2,
    }
}
