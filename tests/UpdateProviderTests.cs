using System;
using System.Collections.Generic;
using System.ServiceModel;
using SeldeVan.CLUP.Server.Common.Contract;
using SeldeVan.CLUP.Server.Provider.Contract;
using Xunit;

namespace SeldeVan.Contracts.Tests
{
    public class UpdateProviderTests
    {
        /// <summary>
        /// Single is required to host this pre-built instance. It also keeps one Received list
        /// across all calls.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class RecordingProvider : IUpdateProvider
        {
            public readonly List<object> Received = new List<object>();
            /// <summary>
            /// Null lets Ping succeed. Any other value makes Ping throw UnknownFault carrying this
            /// text.
            /// </summary>
            public string FaultMessage;

            public GetUpdateListResponse GetUpdateList(GetUpdateListRequest request)
            {
                this.Received.Add(request);
                return Answer();
            }

            public GetUpdateListResponse GetUpdateListByPublishedType(GetUpdateListByPublishedTypeRequest request)
            {
                this.Received.Add(request);
                return Answer();
            }

            public void LogMessage(LogMessageRequest request)
            {
                this.Received.Add(request);
            }

            public void LogError(LogErrorRequest request)
            {
                this.Received.Add(request);
            }

            public void Ping(PingRequest request)
            {
                this.Received.Add(request);
                if (this.FaultMessage != null)
                {
                    throw new FaultException<UnknownFault>(new UnknownFault { Message = this.FaultMessage }, "ping failed");
                }
            }

            /// <summary>
            /// Both list operations return this same answer, so AssertWhole checks either response
            /// with one set of expectations. The file size is above int.MaxValue, and the release
            /// date is given as UTC.
            /// </summary>
            private static GetUpdateListResponse Answer()
            {
                return new GetUpdateListResponse
                {
                    MainPackageList = new MainPackageList { new MainPackage { Id = 1, Name = "Main", VersionId = "1.0", ActivationType = ActivationType.Msi } },
                    AvailableUpdateList = new AvailableUpdateList
                    {
                        new AvailableUpdate { Id = 7, FidoFileName = "u7.fido", FileSize = 3000000000L, ActivationType = ActivationType.Exe, ReleaseDate = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc) },
                    },
                    FaultList = new UpdateFaultList { new UpdateFault { TrackName = "Other", FaultType = UpdateFaultType.TrackMissing, Message = "no track" } },
                };
            }
        }

        /// <summary>
        /// The second track has no VersionID, so the request also shows an unset member arrives as
        /// null.
        /// </summary>
        private static ClientTrackVersionList Tracks()
        {
            return new ClientTrackVersionList
            {
                new ClientTrackVersion { TrackName = "Main", VersionID = "1.0" },
                new ClientTrackVersion { TrackName = "Feature" },
            };
        }

        /// <summary>
        /// Checks the tracks the service received against Tracks() and the response against
        /// Answer(). A change to either helper needs a matching change here.
        /// </summary>
        private static void AssertWhole(ClientTrackVersionList tracks, GetUpdateListResponse response)
        {
            Assert.Equal(2, tracks.Count);
            Assert.Equal("Main", tracks[0].TrackName);
            Assert.Equal("1.0", tracks[0].VersionID);
            Assert.Equal("Feature", tracks[1].TrackName);
            Assert.Null(tracks[1].VersionID);

            var package = Assert.Single(response.MainPackageList);
            Assert.Equal("1.0", package.VersionId);
            Assert.Equal(ActivationType.Msi, package.ActivationType);
            var update = Assert.Single(response.AvailableUpdateList);
            Assert.Equal(7, update.Id);
            Assert.Equal("u7.fido", update.FidoFileName);
            // Above int.MaxValue, so a FileSize narrowed to 32 bits would fail here.
            Assert.Equal(3000000000L, update.FileSize);
            Assert.Equal(ActivationType.Exe, update.ActivationType);
            // Converted to UTC before comparing, so the check holds whatever DateTimeKind the
            // deserialized value carries. ReleaseDate is nullable and must arrive set.
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), update.ReleaseDate.Value.ToUniversalTime());
            var fault = Assert.Single(response.FaultList);
            Assert.Equal(UpdateFaultType.TrackMissing, fault.FaultType);
            Assert.Equal("no track", fault.Message);
        }

        [Fact]
        public void GetUpdateListCarriesKeyTracksAndTestFlagAndReturnsTheLists()
        {
            var service = new RecordingProvider();
            using (var loopback = new Loopback<IUpdateProvider>(service))
            {
                var response = loopback.Client.GetUpdateList(new GetUpdateListRequest { FidoInstallationKey = "key-1", ClientTrackVersionList = Tracks(), GetTestUpdates = true });

                // Single also shows that exactly one request reached the service.
                var received = Assert.IsType<GetUpdateListRequest>(Assert.Single(service.Received));
                Assert.Equal("key-1", received.FidoInstallationKey);
                Assert.True(received.GetTestUpdates);
                AssertWhole(received.ClientTrackVersionList, response);
            }
        }

        [Fact]
        public void GetUpdateListByPublishedTypeCarriesPublishedTypeAndEmblaId()
        {
            var service = new RecordingProvider();
            using (var loopback = new Loopback<IUpdateProvider>(service))
            {
                var response = loopback.Client.GetUpdateListByPublishedType(new GetUpdateListByPublishedTypeRequest
                {
                    FidoInstallationKey = "key-2", ClientTrackVersionList = Tracks(), PublishedType = PublishedType.Test, EmblaId = 12,
                });

                var received = Assert.IsType<GetUpdateListByPublishedTypeRequest>(Assert.Single(service.Received));
                Assert.Equal("key-2", received.FidoInstallationKey);
                Assert.Equal(PublishedType.Test, received.PublishedType);
                Assert.Equal(12, received.EmblaId);
                AssertWhole(received.ClientTrackVersionList, response);
            }
        }

        [Fact]
        public void LogMessageLogErrorAndPingReachTheService()
        {
            var service = new RecordingProvider();
            using (var loopback = new Loopback<IUpdateProvider>(service))
            {
                loopback.Client.LogMessage(new LogMessageRequest { FidoInstallationKey = "key", ClientMessageType = ClientMessageType.Activated, UpdateIdList = new List<int> { 3, 5, 8 } });
                loopback.Client.LogError(new LogErrorRequest { FidoInstallationKey = "key", ClientErrorMessageType = ClientErrorMessageType.DownloadFailed, Message = "broken", InnerExeptionMessage = "inner", UpdateId = 5 });
                // No UpdateId is set here, so the check at index 2 shows an unset id arrives as
                // null.
                loopback.Client.LogError(new LogErrorRequest { FidoInstallationKey = "key", ClientErrorMessageType = ClientErrorMessageType.ActivationFailed, Message = "no update" });
                loopback.Client.Ping(new PingRequest { FidoInstallationKey = "ping-key" });

                // One entry per call, in call order: message, two errors, ping.
                Assert.Equal(4, service.Received.Count);
                var message = (LogMessageRequest)service.Received[0];
                Assert.Equal(ClientMessageType.Activated, message.ClientMessageType);
                Assert.Equal(new[] { 3, 5, 8 }, message.UpdateIdList);
                var error = (LogErrorRequest)service.Received[1];
                Assert.Equal(ClientErrorMessageType.DownloadFailed, error.ClientErrorMessageType);
                Assert.Equal("broken", error.Message);
                Assert.Equal("inner", error.InnerExeptionMessage);
                Assert.Equal(5, error.UpdateId);
                var withoutUpdate = (LogErrorRequest)service.Received[2];
                Assert.Equal(ClientErrorMessageType.ActivationFailed, withoutUpdate.ClientErrorMessageType);
                Assert.Null(withoutUpdate.UpdateId);
                Assert.Equal("ping-key", ((PingRequest)service.Received[3]).FidoInstallationKey);
            }
        }

        [Fact]
        public void AnUnknownFaultReachesTheClientTyped()
        {
            // Set before hosting so that Ping throws.
            var service = new RecordingProvider { FaultMessage = "database down" };
            using (var loopback = new Loopback<IUpdateProvider>(service))
            {
                // Passes only if the fault arrives as FaultException<UnknownFault> with its
                // detail, not as a plain FaultException.
                var fault = Assert.Throws<FaultException<UnknownFault>>(() => loopback.Client.Ping(new PingRequest { FidoInstallationKey = "key" }));

                Assert.Equal("database down", fault.Detail.Message);
            }
        }
    }
}
