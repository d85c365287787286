using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Answers GetInstallationKey.
    /// </summary>
    [MessageContract(WrapperName = "GetInstallationKeyResponse", WrapperNamespace = "http://torronix.net/fido")]
    public class GetInstallationKeyResponse
    {
        private string installationKey;

        /// <summary>
        /// The key that CLUP requests send as FidoInstallationKey.
        /// </summary>
        [MessageBodyMember(Name = "InstallationKey")]
        public string InstallationKey
        {
            get { return this.installationKey; }
            set { this.installationKey = value; }
        }
    }
}
