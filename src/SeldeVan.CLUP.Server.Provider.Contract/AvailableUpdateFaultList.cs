/*
 * List of AvailableUpdateFault entries for the wire; each item element is named
 * AvailableUpdateFaultList rather than after the item contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [CollectionDataContract(ItemName = "AvailableUpdateFaultList", Namespace = "http://updates.example/clup")]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class AvailableUpdateFaultList : List<AvailableUpdateFault>
    {
    }
}
