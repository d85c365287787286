using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Confirms that the client has taken a downloaded file.
    /// </summary>
    [MessageContract(WrapperName = "ConfirmDownloadFinishedRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class ConfirmDownloadFinishedRequest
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
