/*
 * Request message for GetUpdateList, carrying the installation key, the client's current version
 * for each track, and a flag that asks for test updates. Its body members are wrapped in a
 * GetUpdateListRequest element in the clup namespace.
 */
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [MessageContract(WrapperName = "GetUpdateListRequest", WrapperNamespace = "http://updates.example/clup")]
    public class GetUpdateListRequest
    {
        private string fidoInstallationKey;
        /// <summary>
        /// A bool, so it stays false unless the caller sets it.
        /// </summary>
        private bool getTestUpdates;
        private ClientTrackVersionList clientTrackVersionList;

        [MessageBodyMember(Name = "FidoInstallationKey")]
        public string FidoInstallationKey
        {
            get { return this.fidoInstallationKey; }
            set { this.fidoInstallationKey = value; }
        }

        /// <summary>
        /// Null until the caller assigns a list; this class never creates one.
        /// </summary>
        [MessageBodyMember(Name = "ClientTrackVersionList")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public ClientTrackVersionList ClientTrackVersionList
        {
            get { return this.clientTrackVersionList; }
            set { this.clientTrackVersionList = value; }
        }

        [MessageBodyMember(Name = "GetTestUpdates")]
        public bool GetTestUpdates
        {
            get { return this.getTestUpdates; }
            set { this.getTestUpdates = value; }
        }
    }
}
