/*
 * Message contract reporting a group download's progress, pairing the group's Guid with a
 * percentage as body elements.
 */
using System;
using System.ServiceModel;

namespace SeldeVan.Fido.Agent.Gateway.Contract
{
    /// <summary>
    /// Reports the progress of a group download to the client.
    /// </summary>
    [MessageContract(WrapperName = "ReportProgressRequest", WrapperNamespace = "http://torronix.net/fido")]
    public class ReportProgressRequest
    {
        private Guid groupId;
        private int percentage;

        [MessageBodyMember(Name = "GroupId")]
        public Guid GroupId
        {
            get { return this.groupId; }
            set { this.groupId = value; }
        }

        /// <summary>
        /// No range is enforced, and when they are left unset both members keep their zero values,
        /// Guid.Empty and 0.
        /// </summary>
        [MessageBodyMember(Name = "Percentage")]
        public int Percentage
        {
            get { return this.percentage; }
            set { this.percentage = value; }
        }
    }
}
