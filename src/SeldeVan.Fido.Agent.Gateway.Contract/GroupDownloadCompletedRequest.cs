using System;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Tells the client that every file of a group is downloaded.
    /// </summary>
    [MessageContract(WrapperName = "GroupDownloadCompletedRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class GroupDownloadCompletedRequest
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
