/*
 * Carries the answer to GetDownloadedFile as a WCF message contract whose wrapper holds a single
 * FilePath body member.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Answers GetDownloadedFile.
    /// </summary>
    [MessageContract(WrapperName = "GetDownloadedFileResponse", WrapperNamespace = "http://torronix.net/fido")]
    public class GetDownloadedFileResponse
    {
        /// <summary>
        /// Stays null until set; the property returns whatever was last assigned.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Where the downloaded file lies.
        /// </summary>
        [MessageBodyMember(Name = "FilePath")]
        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }
    }
}
