using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Common.Contract
{
    /// <summary>
    /// The arguments used when activating. With Custom, CustomActivationArgument is used.
    /// </summary>
    [DataContract(Name = "ActivationArgumentType", Namespace = "http://updates.example/clup")]
    public enum ActivationArgumentType
    {
        [EnumMember(Value = "Unknown")]
        Unknown = 0,
        [EnumMember(Value = "Default")]
        Default = 1,
        [EnumMember(Value = "Custom")]
        Custom = 2,
    }
}
