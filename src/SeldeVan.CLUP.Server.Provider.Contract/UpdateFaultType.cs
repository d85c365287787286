/*
 * Reasons an UpdateFault reports, matching AvailableUpdateFaultType member for member in names,
 * numbers and wire strings; Unknown is 0 and is the default.
 */
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [DataContract(Name = "UpdateFaultType", Namespace = "http://updates.example/clup")]
    public enum UpdateFaultType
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
