using System;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Asks for the progress of a group that is already downloading.
    /// </summary>
    [MessageContract(WrapperName = "SubscribeToPendingDownloadProgressRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class SubscribeToPendingDownloadProgressRequest
    {
        private Guid groupId;

        [MessageBodyMember(Name = "GroupId")]
        public Guid GroupId
        {
            get { return this.groupId; }
            set { this.groupId = value; }
        }
    }
}
