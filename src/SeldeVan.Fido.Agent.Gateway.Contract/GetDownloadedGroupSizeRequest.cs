using System;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Asks how many bytes of each file of a group are downloaded.
    /// </summary>
    [MessageContract(WrapperName = "GetDownloadedGroupSizeRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class GetDownloadedGroupSizeRequest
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
