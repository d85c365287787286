/*
 * Defines the callback contract the download agent invokes on a connected client to push overall
 * and per-file progress, group completion, per-file warnings and group failure.
 */
using System.ServiceModel;
using System.Net.Security;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    [ServiceContract(
        Namespace = "http://torronix.net/fido", 
        Name = "DownloadServiceClientContract",
        SessionMode = SessionMode.Allowed,
        ProtectionLevel = ProtectionLevel.None
        )]
    public interface IDownloadServiceClientContract
    {
        /// <summary>
        /// One-way: the agent sends the message and goes on without waiting for the client or
        /// seeing its errors.
        /// </summary>
        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, IsOneWay = true, Action = "http://torronix.net/fido/DownloadServiceClientContract/ReportProgress")]
        void ReportProgress(ReportProgressRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, IsOneWay = true, Action = "http://torronix.net/fido/DownloadServiceClientContract/ReportFileProgress")]
        void ReportFileProgress(ReportFileProgressRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, IsOneWay = true, Action = "http://torronix.net/fido/DownloadServiceClientContract/GroupDownloadCompleted")]
        void GroupDownloadCompleted(GroupDownloadCompletedRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, IsOneWay = true, Action = "http://torronix.net/fido/DownloadServiceClientContract/FileDownloadWarning")]
        void FileDownloadWarning(FileDownloadWarningRequest request);

        /// <summary>
        /// Unlike the other callbacks, this one is request-reply, so the agent waits until the
        /// client's handler returns.
        /// </summary>
        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/DownloadServiceClientContract/GroupDownloadFailed")]
        void GroupDownloadFailed(GroupDownloadFailedRequest request);
    }
}
