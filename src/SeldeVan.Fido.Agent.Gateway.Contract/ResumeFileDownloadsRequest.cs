using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Resumes all downloads; it carries nothing.
    /// </summary>
    [MessageContract(WrapperName = "ResumeFileDownloadsRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class ResumeFileDownloadsRequest
    {
    }
}
