/*
 * Request message for GetUpdateListByPublishedType. It carries the same installation key and
 * track-version list as GetUpdateListRequest, but a PublishedType and an EmblaId take the place of
 * the test-updates flag. All four properties become body members wrapped in one
 * GetUpdateListByPublishedTypeRequest element.
 */
using SeldeVan.CLUP.Server.Common.Contract;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [MessageContract(WrapperName = "GetUpdateListByPublishedTypeRequest", WrapperNamespace = "http://updates.example/clup")]
    public class GetUpdateListByPublishedTypeRequest
    {
        private string fidoInstallationKey;
        private PublishedType publishedType;
        private ClientTrackVersionList clientTrackVersionList;
        /// <summary>
        /// A plain int, so a request that never sets EmblaId sends 0.
        /// </summary>
        private int emblaId;

        /// <summary>
        /// Uses the same body element name and type as in GetUpdateListRequest.
        /// </summary>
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

        [MessageBodyMember(Name = "PublishedType")]
        public PublishedType PublishedType
        {
            get { return this.publishedType; }
            set { this.publishedType = value; }
        }

        [MessageBodyMember(Name = "EmblaId")]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Embla")]
        public int EmblaId
        {
            get { return this.emblaId; }
            set { this.emblaId = value; }
        }
    }
}
