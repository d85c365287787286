/*
 * Request message for LogMessage, carrying an installation key, one ClientMessageType and a list
 * of update ids, so a single call reports the same event for several updates.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [MessageContract(WrapperName = "LogMessageRequest", WrapperNamespace = "http://updates.example/clup")]
    public class LogMessageRequest
    {
        private string fidoInstallationKey;
        private ClientMessageType clientMessageType;
        /// <summary>
        /// Null until the caller assigns a list; duplicates are not filtered here.
        /// </summary>
        private List<int> updateIdList;

        [MessageBodyMember(Name = "FidoInstallationKey")]
        public string FidoInstallationKey
        {
            get { return this.fidoInstallationKey; }
            set { this.fidoInstallationKey = value; }
        }

        /// <summary>
        /// Defaults to Unknown (0) if left unset.
        /// </summary>
        [MessageBodyMember(Name = "ClientMessageType")]
        public ClientMessageType ClientMessageType
        {
            get { return this.clientMessageType; }
            set { this.clientMessageType = value; }
        }

        [MessageBodyMember(Name = "UpdateIdList")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public List<int> UpdateIdList
        {
            get { return this.updateIdList; }
            set { this.updateIdList = value; }
        }
    }
}
