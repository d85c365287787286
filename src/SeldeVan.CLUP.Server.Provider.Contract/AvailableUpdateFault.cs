using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using SeldeVan.CLUP.Server.Common.Contract;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    /// <summary>
    /// This contract carries the same members as UpdateFault under a different contract name.
    /// GetUpdateListResponse carries it only through a member marked obsolete. Every member is
    /// optional, so an empty element deserializes to nulls and Unknown.
    /// </summary>
    [DataContract(Namespace = "http://updates.example/clup", Name = "AvailableUpdateFault")]
    [KnownType(typeof(AvailableUpdateFaultType))]
    public class AvailableUpdateFault
    {
        private string trackName;
        private string versionId;
        private string message;
        private AvailableUpdateFaultType availableUpdateFaultType;

        /// <summary>
        /// The name of the track associated with the fault.
        /// </summary>
        [DataMember(Name = "TrackName", IsRequired = false, Order = 0)]
        public string TrackName
        {
            get { return this.trackName; }
            set { this.trackName = value; }
        }

        /// <summary>
        /// The VersionId of the track associated with the fault.
        /// </summary>
        [DataMember(Name = "VersionId", IsRequired = false, Order = 1)]
        public string VersionId
        {
            get { return this.versionId; }
            set { this.versionId = value; }
        }

        /// <summary>
        /// The exaplantion message of the fault, what went wrong.
        /// </summary>
        [DataMember(Name = "Message", IsRequired = false, Order = 2)]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

        /// <summary>
        /// Fault Type
        /// </summary>
        [DataMember(Name = "AvailableUpdateFaultType", IsRequired = false, Order = 3)]
        public AvailableUpdateFaultType AvailableUpdateFaultType
        {
            // An absent element leaves the value 0, which is AvailableUpdateFaultType.Unknown.
            get { return this.availableUpdateFaultType; }
            set { this.availableUpdateFaultType = value; }
        }
    }
}
