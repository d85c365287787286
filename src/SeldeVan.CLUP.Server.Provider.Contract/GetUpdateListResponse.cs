/*
 * Reply to both GetUpdateList operations, carrying four lists: main packages, available updates,
 * faults, and the older per-update fault list. The lists start null and nothing here fills them,
 * so each one is present only if it is set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace SeldeVan.CLUP.Server.Provider.Contract
{
    [MessageContract(WrapperName = "GetUpdateListResponse", WrapperNamespace = "http://updates.example/clup")]
    public class GetUpdateListResponse
    {
        private MainPackageList mainPackageList;
        private AvailableUpdateList availableUpdateList;
        /// <summary>
        /// UpdateFault entries use UpdateFaultType, whose members, numbers and wire strings match
        /// AvailableUpdateFaultType, so the same fault can be expressed in either list.
        /// </summary>
        private UpdateFaultList faultList;
        private AvailableUpdateFaultList availableUpdateFaultList;

        [MessageBodyMember(Name = "MainPackageList")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public MainPackageList MainPackageList
        {
            get { return this.mainPackageList; }
            set { this.mainPackageList = value; }
        }

        [MessageBodyMember(Name = "AvailableUpdateList")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public AvailableUpdateList AvailableUpdateList
        {
            get { return this.availableUpdateList; }
            set { this.availableUpdateList = value; }
        }

        [MessageBodyMember(Name = "FaultList")]
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public UpdateFaultList FaultList
        {
            get { return this.faultList; }
            set { this.faultList = value; }
        }

        /// <summary>
        /// Obsolete only produces compile-time warnings for code that uses the property; it is
        /// still a body member and is still serialized.
        /// </summary>
        [MessageBodyMember(Name = "AvailableUpdateFaultList")]
        [Obsolete("Inspect FaultList for errors instead")]
        public AvailableUpdateFaultList AvailableUpdateFaultList
        {
            get { return this.availableUpdateFaultList; }
            set { this.availableUpdateFaultList = value; }
        }
    }
}
