/*
 * Message contract that pairs a file name with warning text for the client; both travel as body
 * elements inside a FileDownloadWarningRequest wrapper.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Warns the client about the download of one file.
    /// </summary>
    [MessageContract(WrapperName = "FileDownloadWarningRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class FileDownloadWarningRequest
    {
        private string fileName;
        private string message;

        /// <summary>
        /// Both values are stored and sent as given, and nothing here checks them for null or empty
        /// text.
        /// </summary>
        [MessageBodyMember(Name = "FileName")]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        [MessageBodyMember(Name = "Message")]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }
    }
}
