/*
 * Message contract that sets download throttling, pairing a ThrottlingType choice with a
 * bytes-per-second limit as body elements.
 */
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Sets how the agent throttles its downloads.
    /// </summary>
    [MessageContract(WrapperName = "SetThrottlingSettingsRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class SetThrottlingSettingsRequest
    {
        private ThrottlingType throttlingType;
        private long bytesPerSecond;

        [MessageBodyMember(Name = "ThrottlingType")]
        public ThrottlingType ThrottlingType
        {
            get { return this.throttlingType; }
            set { this.throttlingType = value; }
        }

        /// <summary>
        /// Stored as a long, so limits beyond int range fit, and nothing here checks for zero or
        /// negative values, which travel as given.
        /// </summary>
        [MessageBodyMember(Name = "BytesPerSecond")]
        public long BytesPerSecond
        {
            get { return this.bytesPerSecond; }
            set { this.bytesPerSecond = value; }
        }
    }
}
