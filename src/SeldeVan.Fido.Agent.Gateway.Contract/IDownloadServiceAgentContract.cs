/*
 * Defines the duplex WCF contract a client calls on the download agent. Through it the client
 * starts a group download, subscribes to its progress, cancels, pauses and resumes files, sets
 * throttling and proxy options, reads the installation key and pings the agent. Progress and
 * completion come back over the IDownloadServiceClientContract callback channel of the calling
 * client. Every operation is request-reply, so failures reach the caller as the typed faults
 * listed on it.
 */
using System.ServiceModel;
using System.Net.Security;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// CallbackContract makes this contract duplex, so it needs a binding that supports callbacks.
    /// SessionMode.Allowed uses a session only when the binding offers one, and
    /// ProtectionLevel.None requires neither signing nor encryption of these messages.
    /// </summary>
    [ServiceContract(
        Namespace = "http://torronix.net/fido", 
        Name = "DownloadServiceAgentContract",
        SessionMode = SessionMode.Allowed,
        ProtectionLevel = ProtectionLevel.None,
        CallbackContract = typeof(IDownloadServiceClientContract)
        )]
    public interface IDownloadServiceAgentContract
    {
        /// <summary>
        /// Actions are fixed strings, so renaming a method leaves the action on the wire unchanged,
        /// and clients must send exactly these values. Each FaultContract lets the caller catch a
        /// FaultException of that detail type.
        /// </summary>
        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/InitiateGroupDownload")]
        [FaultContract(typeof(MissingFiles))]
        [FaultContract(typeof(DuplicatedFilenames))]
        [FaultContract(typeof(UnknownError))]
        InitiateGroupDownloadResponse InitiateGroupDownload(InitiateGroupDownloadRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileServiceAgentContract/SubscribeToPendingDownloadProgress")]
        [FaultContract(typeof(UnknownError))]
        [FaultContract(typeof(DownloadNotInitiated))]
        SubscribeToPendingDownloadProgressResponse SubscribeToPendingDownloadProgress(SubscribeToPendingDownloadProgressRequest request);

        /// <summary>
        /// Ping takes and returns nothing but is not one-way, so the caller waits for a reply and
        /// so learns whether the agent answered.
        /// </summary>
        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/Ping")]
        [FaultContract(typeof(UnknownError))]
        void Ping();

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/CancelFileDownload")]
        [FaultContract(typeof(UnknownError))]
        [FaultContract(typeof(DownloadNotInitiated))]
        void CancelFileDownload(CancelFileDownloadRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/SetThrottlingSettings")]
        [FaultContract(typeof(UnknownError))]
        void SetThrottlingSettings(SetThrottlingSettingsRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/SetProxySettings")]
        [FaultContract(typeof(UnknownError))]
        void SetProxySettings(SetProxySettingsRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/GetInstallationKey")]
        [FaultContract(typeof(UnknownError))]
        GetInstallationKeyResponse GetInstallationKey();

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/PauseFileDownloads")]
        [FaultContract(typeof(UnknownError))]
        void PauseFileDownloads(PauseFileDownloadsRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceAgentContract/ResumeFileDownloads")]
        [FaultContract(typeof(UnknownError))]
        void ResumeFileDownloads(ResumeFileDownloadsRequest request);       
    }
}
