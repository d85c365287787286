/*
 * List of UpdateFault entries, used as FaultList in GetUpdateListResponse; no ItemName is set, so
 * items keep the default element name.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [CollectionDataContract(Namespace = "http://updates.example/clup")]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class UpdateFaultList : List<UpdateFault>
    {
    }
}
