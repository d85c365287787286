/*
 * Reply message whose single body element, FilePath, carries the place where the moved file now
 * lies.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Answers MoveAndConfirmDownloadedFile.
    /// </summary>
    [MessageContract(WrapperName = "MoveAndConfirmDownloadedFileResponse", WrapperNamespace = "http://torronix.net/fido")]
    public class MoveAndConfirmDownloadedFileResponse
    {
        /// <summary>
        /// Backing field for FilePath, which is null until the property is set.
        /// </summary>
        private string filePath;

        /// <summary>
        /// The file's new path.
        /// </summary>
        [MessageBodyMember(Name = "FilePath")]
        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }
    }
}
