using System.Runtime.Serialization;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Fault detail: the downloaded file does not match its checksum.
    /// </summary>
    [DataContract(Namespace = "http://torronix.net/fido", Name = "WrongChecksum")]
    public class WrongChecksum
    {
        private string message;

        [DataMember(Name = "Message", IsRequired = false, Order = 0)]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }
    }
}
