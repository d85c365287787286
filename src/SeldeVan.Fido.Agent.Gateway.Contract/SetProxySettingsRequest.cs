/*
 * Message contract that sets the agent's download proxy, sending a ProxySettingsType choice and an
 * address string as body elements.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Sets the proxy the agent downloads through.
    /// </summary>
    [MessageContract(WrapperName = "SetProxySettingsRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class SetProxySettingsRequest
    {
        private ProxySettingsType proxySettingsType;
        private string proxyAddress;

        [MessageBodyMember(Name = "ProxySettingsType")]
        public ProxySettingsType ProxySettingsType
        {
            get { return this.proxySettingsType; }
            set { this.proxySettingsType = value; }
        }

        /// <summary>
        /// Sent as a plain string with no format check here, and it stays null when unset, whatever
        /// ProxySettingsType holds.
        /// </summary>
        [MessageBodyMember(Name = "ProxyAddress")]
        public string ProxyAddress
        {
            get { return this.proxyAddress; }
            set { this.proxyAddress = value; }
        }
    }
}
