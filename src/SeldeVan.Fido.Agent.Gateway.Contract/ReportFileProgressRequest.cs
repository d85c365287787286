/*
 * Message contract reporting one file's progress, carrying the file name and a percentage as body
 * elements.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Reports the progress of one file to the client.
    /// </summary>
    [MessageContract(WrapperName = "ReportFileProgressRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class ReportFileProgressRequest
    {
        private string fileName;
        private int percentage;

        [MessageBodyMember(Name = "FileName")]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        /// <summary>
        /// Any int is carried as is, with no range check here, and an unset value sends 0.
        /// </summary>
        [MessageBodyMember(Name = "Percentage")]
        public int Percentage
        {
            get { return this.percentage; }
            set { this.percentage = value; }
        }
    }
}
