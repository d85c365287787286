/*
 * Reasons an AvailableUpdateFault reports. Each value travels as its EnumMember string, which
 * matches the member name, and Unknown is 0, so an unset field reads as Unknown.
 */
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [DataContract(Name = "AvailableUpdateFaultType", Namespace = "http://updates.example/clup")]
    public enum AvailableUpdateFaultType
    {
        [EnumMember(Value = "Unknown")]
        Unknown = 0,
        [EnumMember(Value = "VersionMissing")]
        VersionMissing = 1,
        [EnumMember(Value = "TrackMissing")]
        TrackMissing = 2,
        [EnumMember(Value = "DependentTrackMissingOnClient")]
        DependentTrackMissingOnClient = 3,
    }
}
