using System;
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    /// <summary>
    /// Every member is optional, so a bare fault element yields null strings and FaultType Unknown.
    /// </summary>
    [DataContract(Namespace = "http://updates.example/clup", Name = "UpdateFault")]
    [KnownType(typeof(UpdateFaultType))]
    public class UpdateFault
    {
        private string trackName;
        private string versionId;
        private string message;
        private UpdateFaultType faultType;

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
        [DataMember(Name = "FaultType", IsRequired = false, Order = 3)]
        public UpdateFaultType FaultType
        {
            // The wire name is "FaultType", whereas AvailableUpdateFault uses
            // "AvailableUpdateFaultType" for the same kind of value.
            get { return this.faultType; }
            set { this.faultType = value; }
        }
    }
}
