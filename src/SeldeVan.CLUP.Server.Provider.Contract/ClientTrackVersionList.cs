/*
 * List of the client's ClientTrackVersion entries sent in both update-list requests; each item
 * element is named ClientTrackVersionList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [CollectionDataContract(ItemName = "ClientTrackVersionList", Namespace = "http://updates.example/clup")]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class ClientTrackVersionList : List<ClientTrackVersion>
    {
    }
}
