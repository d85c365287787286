/*
 * Carries the answer to SetServiceStartType as a WCF message contract with one body member, the
 * ServiceStartMode the service had before the change.
 */
using System.ServiceModel;
using System.ServiceProcess;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Answers SetServiceStartType.
    /// </summary>
    [MessageContract(WrapperName = "SetServiceStartTypeResponse", WrapperNamespace = "http://torronix.net/fido")]
    public class SetServiceStartTypeResponse
    {
        /// <summary>
        /// Left unset, this holds enum value 0, which ServiceStartMode names Boot.
        /// </summary>
        private ServiceStartMode previousStartType;

        /// <summary>
        /// The start type the service had before.
        /// </summary>
        [MessageBodyMember(Name = "PreviousStartType")]
        public ServiceStartMode PreviousStartType
        {
            get { return this.previousStartType; }
            set { this.previousStartType = value; }
        }
    }
}
