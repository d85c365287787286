/*
 * Defines the request-reply WCF contract for collecting the results of a download. Through it a
 * caller fetches a downloaded file, confirms it or moves and confirms it, and reads per-file and
 * per-group sizes. Two further operations set a service's status and start type. With no callback
 * contract, each result comes back in the reply or as one of the typed faults listed on each
 * operation.
 */
using System;
using System.ServiceModel;
using System.Net.Security;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    [ServiceContract(
        Namespace = "http://torronix.net/fido",
        Name = "FileProviderContract",
        SessionMode = SessionMode.Allowed,
        ProtectionLevel = ProtectionLevel.None
    )]
    public interface IFileProviderContract
    {
        /// <summary>
        /// FileNotReady and WrongChecksum let the caller tell a file still in progress from one
        /// whose content did not match, apart from a download that was never started.
        /// </summary>
        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileProviderContract/GetDownloadedFile")]
        [FaultContract(typeof(UnknownError))]
        [FaultContract(typeof(FileNotReady))]
        [FaultContract(typeof(WrongChecksum))]
        [FaultContract(typeof(DownloadNotInitiated))]
        GetDownloadedFileResponse GetDownloadedFile(GetDownloadedFileRequest request);

        
        /// <summary>
        /// Returns nothing but is not one-way, so the caller still receives FileNotReady or
        /// DownloadNotInitiated faults.
        /// </summary>
        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileProviderContract/ConfirmDownloadFinished")]
        [FaultContract(typeof(UnknownError))]
        [FaultContract(typeof(FileNotReady))]
        [FaultContract(typeof(DownloadNotInitiated))]
        void ConfirmDownloadFinished(ConfirmDownloadFinishedRequest request);

        /// <summary>
        /// Returns the same response type as GetDownloadedFileSizes, so both size queries share one
        /// reply shape.
        /// </summary>
        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileProviderContract/GetDownloadedGroupSize")]
        [FaultContract(typeof(UnknownError))]
        GetDownloadedFileSizesResponse GetDownloadedGroupSize(GetDownloadedGroupSizeRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileProviderContract/GetDownloadedFileSizes")]
        [FaultContract(typeof(UnknownError))]
        GetDownloadedFileSizesResponse GetDownloadedFileSizes(GetDownloadedFileSizesRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileProviderContract/MoveAndConfirmDownloadedFile")]
        [FaultContract(typeof(UnknownError))]
        [FaultContract(typeof(FileNotReady))]
        [FaultContract(typeof(DownloadNotInitiated))]
        MoveAndConfirmDownloadedFileResponse MoveAndConfirmDownloadedFile(MoveAndConfirmDownloadedFileRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileProviderContract/SetServiceStatus")]
        [FaultContract(typeof(UnknownError))]
        void SetServiceStatus(ServiceStatusRequest request);

        [OperationContract(IsInitiating = true, ProtectionLevel = ProtectionLevel.None, Action = "http://torronix.net/fido/FileProviderContract/SetServiceStartType")]
        [FaultContract(typeof(UnknownError))]
        SetServiceStartTypeResponse SetServiceStartType(SetServiceStartTypeRequest request);
    }
}
