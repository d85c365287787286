using SeldeVan.CLUP.Server.Common.Contract;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
namespace SeldeVan.CLUP.Server.Provider.Contract
{
    /// <summary>
    /// The AvailableUpdate class is the DataContract used to describe an update that's available.
    /// </summary>
    [DataContract(Namespace = "http://updates.example/clup", Name = "AvailableUpdate")]
    [KnownType(typeof(ActivationArgumentType))]
    [KnownType(typeof(ActivationType))]
    public class AvailableUpdate
    {
        /// <summary>
        /// The wire shape comes from the DataMember Name and Order values and the contract
        /// namespace, not from these field names. Renaming a field is harmless, but changing a Name
        /// or an Order breaks clients built against the existing contract.
        /// </summary>
        private int id;
        private int activationOrder;
        private ActivationType activationType;
        private string description;
        private string name;
        private string fidoFileName;
        private long fileSize;
        private string trackName;
        private string fileName;
        private bool forced;
        private string previousVersionId;
        private string newVersionId;
        private ActivationArgumentType activationArgumentType;
        private string customActivationArgument;
        private bool silent;
        private DateTime? releaseDate;
        private bool cumulative;
        private bool featureTrack;
        private bool activateUsingAgentAccount;
        private int activationPriority;

        /// <summary>
        /// The Id of the Update
        /// </summary>
        [DataMember(Name = "Id", IsRequired = true, Order = 0)]
        public int Id
        {
            // Members with Order 0 to 8 are IsRequired, so a message missing any of those elements
            // fails to deserialize. The required strings must appear as elements but may still
            // carry nil.
            get { return this.id; }
            set { this.id = value; }
        }
        /// <summary>
        /// The order the updates should be run.
        /// </summary>
        [DataMember(Name = "ActivationOrder", IsRequired = true, Order = 1)]
        public int ActivationOrder
        {
            // The value is taken as sent and is not checked for uniqueness. Two updates with the
            // same ActivationOrder are both accepted.
            get { return this.activationOrder; }
            set { this.activationOrder = value; }
        }
        /// <summary>
        /// The type of activation used to install the update when it has been downloaded.
        /// </summary>
        [DataMember(Name = "ActivationType", IsRequired = true, Order = 2)]
        public ActivationType ActivationType
        {
            get { return this.activationType; }
            set { this.activationType = value; }
        }
        /// <summary>
        /// The description of the Update.
        /// </summary>
        [DataMember(Name = "Description", IsRequired = true, Order = 3)]
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        /// <summary>
        /// The name of the Update.
        /// </summary>
        [DataMember(Name = "Name", IsRequired = true, Order = 4)]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        /// <summary>
        /// The Name used by Fido.
        /// </summary>
        [DataMember(Name = "FidoFileName", IsRequired = true, Order = 5)]
        public string FidoFileName
        {
            get { return this.fidoFileName; }
            set { this.fidoFileName = value; }
        }
        /// <summary>
        /// The size of the file.
        /// </summary>
        [DataMember(Name = "FileSize", IsRequired = true, Order = 6)]
        public long FileSize
        {
            // FileSize is a long, so sizes above the int limit of 2,147,483,647 still fit.
            get { return this.fileSize; }
            set { this.fileSize = value; }
        }
        /// <summary>
        /// The Track the Update belongs to.
        /// </summary>
        [DataMember(Name = "TrackName", IsRequired = true, Order = 7)]
        public string TrackName
        {
            get { return this.trackName; }
            set { this.trackName = value; }
        }
        /// <summary>
        /// The name of the file to use when activating the Update.
        /// </summary>
        [DataMember(Name = "FileName", IsRequired = true, Order = 8)]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }
        /// <summary>
        /// Should the Update be forced? if true then CheckVersionOrEarlier tag will be used. 
        /// This means that if the Update is unsuccessfully it does not log fault at provider.
        /// </summary>
        [DataMember(Name = "Forced", IsRequired = false, Order = 9)]
        public bool Forced
        {
            // Forced and every member after it are optional. A missing element leaves the field
            // default, so the flags read false, ActivationPriority reads 0, and the strings and
            // ReleaseDate read null.
            get { return this.forced; }
            set { this.forced = value; }
        }
        /// <summary>
        /// The Previous Version id of the track to update.
        /// </summary>
        [DataMember(Name = "PreviousVersionId", IsRequired = false, Order = 10)]
        public string PreviousVersionId
        {
            // PreviousVersionId and NewVersionId are optional here. MainPackage's VersionId is
            // required, so a null here is valid on the wire.
            get { return this.previousVersionId; }
            set { this.previousVersionId = value; }
        }
        /// <summary>
        /// The New Version id of the track to update.
        /// </summary>
        [DataMember(Name = "NewVersionId", IsRequired = false, Order = 11)]
        public string NewVersionId
        {
            get { return this.newVersionId; }
            set { this.newVersionId = value; }
        }
        /// <summary>
        /// The activation argument type used when activating the Update.
        /// </summary>
        [DataMember(Name = "ActivationArgumentType", IsRequired = false, Order = 12)]
        public ActivationArgumentType ActivationArgumentType
        {
            get { return this.activationArgumentType; }
            set { this.activationArgumentType = value; }
        }
        /// <summary>
        /// The custom activation argument to use when activating the Update.
        /// </summary>
        [DataMember(Name = "CustomActivationArgument", IsRequired = false, Order = 13)]
        public string CustomActivationArgument
        {
            get { return this.customActivationArgument; }
            set { this.customActivationArgument = value; }
        }
        /// <summary>
        /// indicates if this update should always be silent.
        /// </summary>
        [DataMember(Name = "Silent", IsRequired = false, Order = 14)]
        public bool Silent
        {
            get { return this.silent; }
            set { this.silent = value; }
        }
        /// <summary>
        /// Date the update should be released rfom server side
        /// </summary>
        [DataMember(Name = "ReleaseDate", IsRequired = false, Order = 15)]
        public DateTime? ReleaseDate
        {
            // Null means no release date was sent. Code that reads the value must allow for
            // HasValue being false.
            get { return this.releaseDate; }
            set { this.releaseDate = value; }
        }
        /// <summary>
        /// Indicates if an update is cumulative. When set to true the updates below the cumulative update is not processed
        /// </summary>
        [DataMember(Name = "Cumulative", IsRequired = false, Order = 16)]
        public bool Cumulative
        {
            get { return this.cumulative; }
            set { this.cumulative = value; }
        }
        /// <summary>
        /// Indicates if an update is a feature update. When set to true a feature track update is released, not a main track update.
        /// </summary>
        [DataMember(Name = "FeatureTrack", IsRequired = false, Order = 17)]
        public bool FeatureTrack
        {
            get { return this.featureTrack; }
            set { this.featureTrack = value; }
        }
        /// <summary>
        /// Indiates if activation is done with user's account or with client agent service account. When true activation
        /// is done with agent account.
        /// </summary>
        [DataMember(Name = "ActivateUsingAgentAccount", IsRequired = false, Order = 18)]
        public bool ActivateUsingAgentAccount
        {
            get { return this.activateUsingAgentAccount; }
            set { this.activateUsingAgentAccount = value; }
        }
        /// <summary>
        /// The Priority the activation must have. High or Normal.
        /// </summary>
        [DataMember(Name = "ActivationPriority", IsRequired = false, Order = 19)]
        public int ActivationPriority
        {
            // New members should go after this one, with a higher Order and IsRequired false.
            // Senders that lack them then still deserialize. ActivationPriority sits at Order 19
            // here but at Order 2 in MainPackage; the two contracts are laid out independently.
            get { return this.activationPriority; }
            set { this.activationPriority = value; }
        }
    }
}
