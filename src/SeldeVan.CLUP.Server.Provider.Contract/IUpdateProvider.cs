/*
 * WCF service contract for the update provider. Two operations return a GetUpdateListResponse, and
 * three return nothing but carry client events, errors and pings. Each operation has its own
 * Action URI and declares UnknownFault as its typed fault. With ProtectionLevel.None, no message
 * signing or encryption is required.
 */
using SeldeVan.CLUP.Server.Common.Contract;
using System;
using System.Net.Security;
using System.ServiceModel;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    /// <summary>
    /// Allowed lets the contract run over bindings both with and without sessions.
    /// </summary>
    [ServiceContract(Namespace = "http://updates.example/clup/updateprovider", Name = "UpdateProvider", SessionMode = SessionMode.Allowed, ProtectionLevel = ProtectionLevel.None)]
    public interface IUpdateProvider
    {
        [OperationContract(Action = "http://updates.example/clup/UpdateProvider/GetUpdateList", ProtectionLevel = ProtectionLevel.None)]
        [FaultContract(typeof(UnknownFault))]
        GetUpdateListResponse GetUpdateList(GetUpdateListRequest request);

        [OperationContract(Action = "http://updates.example/clup/UpdateProvider/GetUpdateListByPublishedType", ProtectionLevel = ProtectionLevel.None)]
        [FaultContract(typeof(UnknownFault))]
        GetUpdateListResponse GetUpdateListByPublishedType(GetUpdateListByPublishedTypeRequest request);

        /// <summary>
        /// This is void without IsOneWay, so the call is still request-reply: the client waits for
        /// the reply and can receive an UnknownFault.
        /// </summary>
        [OperationContract(Action = "http://updates.example/clup/UpdateProvider/LogMessage", ProtectionLevel = ProtectionLevel.None)]
        [FaultContract(typeof(UnknownFault))]
        void LogMessage(LogMessageRequest request);

        [OperationContract(Action = "http://updates.example/clup/UpdateProvider/LogError", ProtectionLevel = ProtectionLevel.None)]
        [FaultContract(typeof(UnknownFault))]
        void LogError(LogErrorRequest request);

        [OperationContract(Action = "http://updates.example/clup/UpdateProvider/Ping", ProtectionLevel = ProtectionLevel.None)]
        [FaultContract(typeof(UnknownFault))]
        void Ping(PingRequest request);
    }
}
