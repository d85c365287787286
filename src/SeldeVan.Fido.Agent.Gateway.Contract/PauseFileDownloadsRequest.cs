using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Pauses all downloads; it carries nothing.
    /// </summary>
    [MessageContract(WrapperName = "PauseFileDownloadsRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class PauseFileDownloadsRequest
    {
    }
}
