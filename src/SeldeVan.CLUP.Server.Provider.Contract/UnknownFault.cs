using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Common.Contract
{
    /// <summary>
    /// The fault detail of every IUpdateProvider operation.
    /// </summary>
    [DataContract(Namespace = "http://updates.example/clup", Name = "UnknownFault")]
    public class UnknownFault
    {
        private string message;

        /// <summary>
        /// What went wrong.
        /// </summary>
        [DataMember(Name = "Message", IsRequired = false, Order = 0)]
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }
    }
}
