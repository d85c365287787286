using System.Runtime.Serialization;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Fault detail: the same file name was asked for more than once.
    /// </summary>
    [DataContract(Namespace = "http://torronix.net/fido", Name = "DuplicatedFilenames")]
    public class DuplicatedFilenames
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
