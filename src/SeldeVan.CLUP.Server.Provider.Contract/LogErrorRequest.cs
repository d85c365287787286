/*
 * Request message for LogError, reporting one client failure with the installation key, its
 * ClientErrorMessageType, a message, an inner exception message and an optional update id.
 */
using System.ServiceModel;
using System.Diagnostics.CodeAnalysis;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [MessageContract(WrapperName = "LogErrorRequest", WrapperNamespace = "http://updates.example/clup")]
    public class LogErrorRequest
    {
        private string fidoInstallationKey;
        /// <summary>
        /// If left unset, this is Unknown (0) on the wire.
        /// </summary>
        private ClientErrorMessageType clientErrorMessageType;
        private string message;
        private string innerExeptionMessage;
        /// <summary>
        /// Nullable, unlike the int ids elsewhere, so a request may carry no update id at all.
        /// </summary>
        private int? updateId;

        [MessageBodyMember(Name = "FidoInstallationKey")]
        public string FidoInstallationKey
        {
            get { return this.fidoInstallationKey; }
            set { this.fidoInstallationKey = value; }
        }

        [MessageBodyMember(Name = "ClientErrorMessageType")]
        public ClientErrorMessageType ClientErrorMessageType
        {
            get { return this.clientErrorMessageType; }
            set { this.clientErrorMessageType = value; }
        }

        [MessageBodyMember(Name = "Message")]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

        /// <summary>
        /// The element name InnerExeptionMessage is part of the wire contract; correcting its
        /// spelling would change the element name that peers expect.
        /// </summary>
        [MessageBodyMember(Name = "InnerExeptionMessage")]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Exeption")]
        public string InnerExeptionMessage
        {
            get { return this.innerExeptionMessage; }
            set { this.innerExeptionMessage = value; }
        }

        [MessageBodyMember(Name = "UpdateId")]
        public int? UpdateId
        {
            get { return this.updateId; }
            set { this.updateId = value; }
        }
    }
}
