using System.Runtime.Serialization;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Fault detail: some of the asked files are not known to the agent.
    /// </summary>
    [DataContract(Namespace = "http://torronix.net/fido", Name = "MissingFiles")]
    public class MissingFiles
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
