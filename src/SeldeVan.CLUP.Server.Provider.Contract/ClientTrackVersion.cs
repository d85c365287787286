using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    /// <summary>
    /// The ClientTrackVersion class is the DataContract used to describe the current version on the client for a certain track.
    /// </summary>
    [DataContract(Namespace = "http://updates.example/clup", Name = "ClientTrackVersion")]
    public class ClientTrackVersion
    {
        /// <summary>
        /// TrackName is required, but VersionID may be left out, in which case it reads null. The
        /// wire name is "VersionID" with a capital D, unlike "VersionId" elsewhere. Element names
        /// are case-sensitive.
        /// </summary>
        private string trackName;
        private string versionID;

        /// <summary>
        /// The name of the track.
        /// </summary>
        [DataMember(Name = "TrackName", IsRequired = true, Order = 0)]
        public string TrackName
        {
            get { return this.trackName; }
            set { this.trackName = value; }
        }

        /// <summary>
        /// The version ID of the track to send to the service provider. Empty string on null for mainpackages, not to be used.
        /// </summary>
        [DataMember(Name = "VersionID", IsRequired = false, Order = 1)]
        public string VersionID
        {
            get { return this.versionID; }
            set { this.versionID = value; }
        }
    }
}
