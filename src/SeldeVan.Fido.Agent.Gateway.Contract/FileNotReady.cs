using System.Runtime.Serialization;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Fault detail: the file has not finished downloading.
    /// </summary>
    [DataContract(Namespace = "http://torronix.net/fido", Name = "FileNotReady")]
    public class FileNotReady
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
