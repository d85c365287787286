/*
 * Message contract telling the client that a group download failed, carrying the group's Guid and
 * a message as body elements.
 */
using System;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Tells the client that a group download failed.
    /// </summary>
    [MessageContract(WrapperName = "GroupDownloadFailedRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class GroupDownloadFailedRequest
    {
        private Guid groupId;
        private string message;

        /// <summary>
        /// Because Guid is a value type, this holds Guid.Empty when it is never set.
        /// </summary>
        [MessageBodyMember(Name = "GroupId")]
        public Guid GroupId
        {
            get { return this.groupId; }
            set { this.groupId = value; }
        }

        /// <summary>
        /// Free text that is passed through unchanged and is null until set.
        /// </summary>
        [MessageBodyMember(Name = "Message")]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }
    }
}
