using System.Runtime.Serialization;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Fault detail: an error the agent did not expect.
    /// </summary>
    [DataContract(Namespace = "http://torronix.net/fido", Name = "UnknownError")]
    public class UnknownError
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
