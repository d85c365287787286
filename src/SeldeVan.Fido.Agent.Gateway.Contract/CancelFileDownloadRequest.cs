/*
 * Message contract naming one file whose download should be cancelled; the name travels as the
 * FileName body element inside a CancelFileDownloadRequest wrapper.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Cancels the download of one file.
    /// </summary>
    [MessageContract(WrapperName = "CancelFileDownloadRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class CancelFileDownloadRequest
    {
        private string fileName;

        [MessageBodyMember(Name = "FileName")]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }
    }
}
