using System;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Answers InitiateGroupDownload.
    /// </summary>
    [MessageContract(WrapperName = "InitiateGroupDownloadResponse", WrapperNamespace = "http://torronix.net/fido")]
    public class InitiateGroupDownloadResponse
    {
        private Guid groupId;

        /// <summary>
        /// The id the agent gave the group of files that was asked for.
        /// </summary>
        [MessageBodyMember(Name = "GroupId")]
        public Guid GroupId
        {
            get { return this.groupId; }
            set { this.groupId = value; }
        }
    }
}
