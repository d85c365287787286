using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using SeldeVan.CLUP.Server.Common.Contract;
using SeldeVan.CLUP.Server.Provider.Contract;
using Xunit;

namespace SeldeVan.Contracts.Tests
{
    public class WireRulesTests
    {
        /// <summary>
        /// Namespace expected on the list item and member elements checked below.
        /// </summary>
        private static readonly XNamespace Clup = "http://updates.example/clup";

        private static XElement Write<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(T)).WriteObject(stream, value);
                // Rewind, or Load would start reading at the end of what was just written.
                stream.Position = 0;
                return XElement.Load(stream);
            }
        }

        private static T Read<T>(XElement element)
        {
            using (var reader = element.CreateReader())
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }

        private static XElement Without(XElement element, params string[] names)
        {
            // Works on a copy, so one written element can be trimmed differently by several calls.
            var copy = new XElement(element);
            // Only direct children are matched, by local name. Remove collects the matches before
            // detaching them, so removing from this query is allowed.
            copy.Elements().Where(e => names.Contains(e.Name.LocalName)).Remove();
            return copy;
        }

        [Fact]
        public void RequiredMembersMustBeSentAndOptionalOnesReadTheirDefaults()
        {
            var update = Write(new AvailableUpdate { Id = 7, Forced = true, ReleaseDate = DateTime.UtcNow, ActivationPriority = 2, NewVersionId = "2.0" });
            var package = Write(new MainPackage { Id = 1, VersionId = "1.0", ActivationPriority = 2 });

            // A missing Id or VersionId must make reading fail.
            Assert.Throws<SerializationException>(() => Read<AvailableUpdate>(Without(update, "Id")));
            Assert.Throws<SerializationException>(() => Read<MainPackage>(Without(package, "VersionId")));

            // With these four left out, reading succeeds and each member takes its type's default:
            // false, null, 0, null.
            var bare = Read<AvailableUpdate>(Without(update, "Forced", "ReleaseDate", "ActivationPriority", "NewVersionId"));
            Assert.Equal(7, bare.Id);
            Assert.False(bare.Forced);
            Assert.Null(bare.ReleaseDate);
            Assert.Equal(0, bare.ActivationPriority);
            Assert.Null(bare.NewVersionId);
            Assert.Equal(0, Read<MainPackage>(Without(package, "ActivationPriority")).ActivationPriority);
        }

        [Fact]
        public void ItemNamesAndEnumStringsAppearOnTheWire()
        {
            var updates = Write(new AvailableUpdateList { new AvailableUpdate { ActivationType = ActivationType.Msi, ActivationArgumentType = ActivationArgumentType.Custom } });
            var tracks = Write(new ClientTrackVersionList { new ClientTrackVersion { TrackName = "Main" } });
            var packages = Write(new MainPackageList { new MainPackage() });
            var faults = Write(new UpdateFaultList { new UpdateFault { FaultType = UpdateFaultType.DependentTrackMissingOnClient } });

            var update = Assert.Single(updates.Elements());
            // The item element is named AvailableUpdateList, not after its type AvailableUpdate.
            Assert.Equal(Clup + "AvailableUpdateList", update.Name);
            // Enums are written as member names, not as numbers.
            Assert.Equal("Msi", update.Element(Clup + "ActivationType").Value);
            Assert.Equal("Custom", update.Element(Clup + "ActivationArgumentType").Value);
            Assert.Equal(Clup + "ClientTrackVersionList", Assert.Single(tracks.Elements()).Name);
            Assert.Equal(Clup + "MainPackage", Assert.Single(packages.Elements()).Name);
            var fault = Assert.Single(faults.Elements());
            Assert.Equal(Clup + "UpdateFault", fault.Name);
            Assert.Equal("DependentTrackMissingOnClient", fault.Element(Clup + "FaultType").Value);
        }
    }
}
