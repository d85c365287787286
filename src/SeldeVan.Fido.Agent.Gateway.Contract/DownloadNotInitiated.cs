using System.Runtime.Serialization;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Fault detail: no download was initiated for the file or group.
    /// </summary>
    [DataContract(Namespace = "http://torronix.net/fido", Name = "DownloadNotInitiated")]
    public class DownloadNotInitiated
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
