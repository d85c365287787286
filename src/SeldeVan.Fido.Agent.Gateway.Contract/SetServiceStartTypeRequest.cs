/*
 * Message contract changing how a named Windows service starts, carrying a ServiceStartMode from
 * System.ServiceProcess as the StartType body element.
 */
using System.ServiceModel;
using System.ServiceProcess;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Sets the start type of a Windows service.
    /// </summary>
    [MessageContract(WrapperName = "SetServiceStartTypeRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class SetServiceStartTypeRequest
    {
        private string serviceName;
        private ServiceStartMode startType;

        [MessageBodyMember(Name = "ServiceName")]
        public string ServiceName
        {
            get { return this.serviceName; }
            set { this.serviceName = value; }
        }

        /// <summary>
        /// Left unset, this holds ServiceStartMode's zero value, Boot, and that is what the message
        /// sends.
        /// </summary>
        [MessageBodyMember(Name = "StartType")]
        public ServiceStartMode StartType
        {
            get { return this.startType; }
            set { this.startType = value; }
        }
    }
}
