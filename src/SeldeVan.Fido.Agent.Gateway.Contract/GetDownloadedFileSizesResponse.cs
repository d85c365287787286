using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Answers GetDownloadedFileSizes and GetDownloadedGroupSize.
    /// </summary>
    [MessageContract(WrapperName = "GetDownloadedFileSizesResponse", WrapperNamespace = "http://torronix.net/fido")]
    public class GetDownloadedFileSizesResponse
    {
        private Dictionary<string, long> fileSizes;

        /// <summary>
        /// The bytes downloaded per file name; for a group, one entry per file of the group.
        /// </summary>
        [MessageBodyMember(Name = "FileSizes")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public Dictionary<string, long> FileSizes
        {
            get { return this.fileSizes; }
            set { this.fileSizes = value; }
        }
    }
}
