using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Asks the agent to download a group of files, each named by the FidoFileName of an update or main package.
    /// </summary>
    [MessageContract(WrapperName = "InitiateGroupDownloadRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class InitiateGroupDownloadRequest
    {
        private List<string> fileNames;

        [MessageBodyMember(Name = "FileNames")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public List<string> FileNames
        {
            get { return this.fileNames; }
            set { this.fileNames = value; }
        }
    }
}
