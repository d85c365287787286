/*
 * Message contract asking for a downloaded file, named by FileName, to be moved into
 * DestinationFolder and confirmed; MoveAndConfirmDownloadedFileResponse returns the path that
 * results.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Moves a downloaded file to a folder and confirms it.
    /// </summary>
    [MessageContract(WrapperName = "MoveAndConfirmDownloadedFileRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class MoveAndConfirmDownloadedFileRequest
    {
        private string fileName;
        private string destinationFolder;

        [MessageBodyMember(Name = "FileName")]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        /// <summary>
        /// The folder is sent as a plain string, and this contract does no path checks on it.
        /// </summary>
        [MessageBodyMember(Name = "DestinationFolder")]
        public string DestinationFolder
        {
            get { return this.destinationFolder; }
            set { this.destinationFolder = value; }
        }
    }
}
