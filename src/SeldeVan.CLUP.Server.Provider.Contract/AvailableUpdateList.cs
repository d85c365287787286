/*
 * List of AvailableUpdate entries returned in GetUpdateListResponse; the ItemName setting names
 * each item element AvailableUpdateList.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [CollectionDataContract(ItemName = "AvailableUpdateList", Namespace = "http://updates.example/clup")]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class AvailableUpdateList : List<AvailableUpdate>
    {
    }
}
