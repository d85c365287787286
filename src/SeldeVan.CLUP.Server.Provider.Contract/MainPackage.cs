using System;
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    using Server = SeldeVan.CLUP.Server.Common.Contract;

    /// <summary>
    /// The MainPackage class is the DataContract used to describe an Installation Track.
    /// </summary>
    [DataContract(Namespace = "http://updates.example/clup", Name = "MainPackage")]
    [KnownType(typeof(Server.ActivationArgumentType))]
    [KnownType(typeof(Server.ActivationType))]
    public class MainPackage
    {
        /// <summary>
        /// The member names match AvailableUpdate, but the Order values and required flags differ.
        /// The two types must not be treated as interchangeable on the wire.
        /// </summary>
        private int id;
        private int activationOrder;
        private int activationPriority;
        private Server.ActivationType activationType;
        private string description;
        private string name;
        private string fidoFileName;
        private long fileSize;
        private string trackName;
        private string fileName;
        private string versionId;
        private Server.ActivationArgumentType activationArgumentType;
        private string customActivationArgument;
        private bool silent;
        private DateTime? releaseDate;
        private bool featureTrack;
        private bool activateUsingAgentAccount;

        /// <summary>
        /// The Id of the MainPackage.
        /// </summary>
        [DataMember(Name = "Id", IsRequired = true, Order = 0)]
        public int Id
        {
            // Members marked IsRequired must be present or deserialization fails. Here that means
            // Id, ActivationOrder, ActivationType, Description, Name, FidoFileName, FileSize,
            // TrackName, FileName and VersionId.
            get { return this.id; }
            set { this.id = value; }
        }
        /// <summary>
        /// The order the main packages must be installed in, from small to large.
        /// </summary>
        [DataMember(Name = "ActivationOrder", IsRequired = true, Order = 1)]
        public int ActivationOrder
        {
            // The value is taken as sent, and ties are not rejected. Packages sharing an
            // ActivationOrder are all accepted.
            get { return this.activationOrder; }
            set { this.activationOrder = value; }
        }
        /// <summary>
        /// The Priority the activation must have. High or Normal.
        /// </summary>
        [DataMember(Name = "ActivationPriority", IsRequired = false, Order = 2)]
        public int ActivationPriority
        {
            // This member is optional even though it sits between required ones. Order only fixes
            // position, and a missing element reads 0.
            get { return this.activationPriority; }
            set { this.activationPriority = value; }
        }
        /// <summary>
        /// THe type of activation used for this main package.
        /// </summary>
        [DataMember(Name = "ActivationType", IsRequired = true, Order = 3)]
        public Server.ActivationType ActivationType
        {
            get { return this.activationType; }
            set { this.activationType = value; }
        }
        /// <summary>
        /// The detailed description of the MainPackage.
        /// </summary>
        [DataMember(Name = "Description", IsRequired = true, Order = 4)]
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        /// <summary>
        /// The name of the main package.
        /// </summary>
        [DataMember(Name = "Name", IsRequired = true, Order = 5)]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        /// <summary>
        /// The name used by Fido in the temp folder when downloading.
        /// </summary>
        [DataMember(Name = "FidoFileName", IsRequired = true, Order = 6)]
        public string FidoFileName
        {
            get { return this.fidoFileName; }
            set { this.fidoFileName = value; }
        }
        /// <summary>
        /// The filesize of the package.
        /// </summary>
        [DataMember(Name = "FileSize", IsRequired = true, Order = 7)]
        public long FileSize
        {
            // FileSize is a long, so values above 2,147,483,647 still fit.
            get { return this.fileSize; }
            set { this.fileSize = value; }
        }
        /// <summary>
        /// The name of the track this MainPackage belongs to
        /// </summary>
        [DataMember(Name = "TrackName", IsRequired = true, Order = 8)]
        public string TrackName
        {
            get { return this.trackName; }
            set { this.trackName = value; }
        }
        /// <summary>
        /// The filename on the server side.
        /// </summary>
        [DataMember(Name = "FileName", IsRequired = true, Order = 9)]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }
        /// <summary>
        /// The version id of the package to use when looking for new updates
        /// </summary>
        [DataMember(Name = "VersionId", IsRequired = true, Order = 10)]
        public string VersionId
        {
            // VersionId is required here, unlike PreviousVersionId and NewVersionId on
            // AvailableUpdate. A MainPackage element without it fails to deserialize.
            get { return this.versionId; }
            set { this.versionId = value; }
        }
        /// <summary>
        /// The type of arguments to use on the client when activating.
        /// </summary>
        [DataMember(Name = "ActivationArgumentType", IsRequired = false, Order = 11)]
        public Server.ActivationArgumentType ActivationArgumentType
        {
            get { return this.activationArgumentType; }
            set { this.activationArgumentType = value; }
        }
        /// <summary>
        /// The custom activation argument to use when activating the Update.
        /// </summary>
        [DataMember(Name = "CustomActivationArgument", IsRequired = false, Order = 12)]
        public string CustomActivationArgument
        {
            get { return this.customActivationArgument; }
            set { this.customActivationArgument = value; }
        }
        /// <summary>
        /// indicates if this update should always be silent.
        /// </summary>
        [DataMember(Name = "Silent", IsRequired = false, Order = 13)]
        public bool Silent
        {
            get { return this.silent; }
            set { this.silent = value; }
        }
        /// <summary>
        /// Date the update should be released rfom server side
        /// </summary>
        [DataMember(Name = "ReleaseDate", IsRequired = false, Order = 14)]
        public DateTime? ReleaseDate
        {
            // Null means no release date was sent. An unset value is sent as nil.
            get { return this.releaseDate; }
            set { this.releaseDate = value; }
        }
        /// <summary>
        /// Indicates if an update is a feature update. When set to true a feature track update is released, not a main track update.
        /// </summary>
        [DataMember(Name = "FeatureTrack", IsRequired = false, Order = 15)]
        public bool FeatureTrack
        {
            get { return this.featureTrack; }
            set { this.featureTrack = value; }
        }
        /// <summary>
        /// Indiates if activation is done with user's account or with client agent service account. When true activation
        /// is done with agent account.
        /// </summary>
        [DataMember(Name = "ActivateUsingAgentAccount", IsRequired = false, Order = 16)]
        public bool ActivateUsingAgentAccount
        {
            // This is the last Order. New optional members belong after it so that older senders
            // still deserialize.
            get { return this.activateUsingAgentAccount; }
            set { this.activateUsingAgentAccount = value; }
        }
    }
}
