/*
 * Message contract carrying a list of file names whose downloaded byte counts are wanted, sent as
 * the FileNames body element.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Asks how many bytes of each named file are downloaded.
    /// </summary>
    [MessageContract(WrapperName = "GetDownloadedFileSizesRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class GetDownloadedFileSizesRequest
    {
        private List<string> fileNames;

        /// <summary>
        /// The setter stays public, with the read-only collection rule suppressed, so the list can
        /// be assigned whole; it stays null until set.
        /// </summary>
        [MessageBodyMember(Name = "FileNames")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public List<string> FileNames
        {
            get { return this.fileNames; }
            set { this.fileNames = value; }
        }
    }
}
