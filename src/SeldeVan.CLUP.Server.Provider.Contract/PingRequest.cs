/*
 * Message contract for a Ping call that carries one body value, the installation key, inside a
 * PingRequest wrapper element in its own namespace.
 */
using System.ServiceModel;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    /// <summary>
    /// This is sent through Ping.
    /// </summary>
    [MessageContract(WrapperName = "PingRequest", WrapperNamespace = "http://updates.example/clup")]
    public class PingRequest
    {
        private string fidoInstallationKey;

        /// <summary>
        /// Sent on the wire as FidoInstallationKey and null until set.
        /// </summary>
        [MessageBodyMember(Name = "FidoInstallationKey")]
        public string FidoInstallationKey
        {
            get { return this.fidoInstallationKey; }
            set { this.fidoInstallationKey = value; }
        }
    }
}
