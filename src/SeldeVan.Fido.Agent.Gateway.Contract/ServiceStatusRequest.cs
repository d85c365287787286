/*
 * Message contract asking for a named Windows service to reach a target status, using
 * ServiceControllerStatus from System.ServiceProcess as the wire type.
 */
using System.ServiceModel;
using System.ServiceProcess;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Asks for a Windows service to be brought to a status.
    /// </summary>
    [MessageContract(WrapperName = "ServiceStatusRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class ServiceStatusRequest
    {
        private string serviceName;
        private ServiceControllerStatus status;

        [MessageBodyMember(Name = "ServiceName")]
        public string ServiceName
        {
            get { return this.serviceName; }
            set { this.serviceName = value; }
        }

        /// <summary>
        /// Left unset, this holds numeric zero, which matches no named ServiceControllerStatus
        /// value.
        /// </summary>
        [MessageBodyMember(Name = "Status")]
        public ServiceControllerStatus Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
    }
}
