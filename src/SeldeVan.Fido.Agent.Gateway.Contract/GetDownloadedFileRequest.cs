/*
 * Message contract that asks about one downloaded file by name, sent as the FileName body element
 * of a GetDownloadedFileRequest wrapper.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Asks where a downloaded file lies.
    /// </summary>
    [MessageContract(WrapperName = "GetDownloadedFileRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class GetDownloadedFileRequest
    {
        private string fileName;

        /// <summary>
        /// Null until assigned, and sent as it stands.
        /// </summary>
        [MessageBodyMember(Name = "FileName")]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }
    }
}
