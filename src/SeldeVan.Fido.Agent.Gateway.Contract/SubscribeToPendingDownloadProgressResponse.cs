using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Answers SubscribeToPendingDownloadProgress; it carries nothing.
    /// </summary>
    [MessageContract(WrapperName = "SubscribeToPendingDownloadProgressResponse", WrapperNamespace = "http://torronix.net/fido")]
    public class SubscribeToPendingDownloadProgressResponse
    {
    }
}
