using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceProcess;
using SeldeVan.Fido.Agent.Gateway.Contract;
using Xunit;

namespace SeldeVan.Contracts.Tests
{
    public class FileProviderTests
    {
        /// <summary>
        /// A host built around an existing instance requires InstanceContextMode.Single. It also
        /// means every call lands in this one Received list.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class RecordingFileProvider : IFileProviderContract
        {
            /// <summary>
            /// Requests are kept in arrival order. The tests read them back by index, so the order
            /// of client calls fixes the indexes.
            /// </summary>
            public readonly List<object> Received = new List<object>();

            public GetDownloadedFileResponse GetDownloadedFile(GetDownloadedFileRequest request)
            {
                this.Received.Add(request);
                // Only this name fails, with a typed FileNotReady detail that the fault test reads
                // back.
                if (request.FileName == "partial.fido")
                {
                    throw new FaultException<FileNotReady>(new FileNotReady { Message = "42% downloaded" }, "not ready");
                }
                return new GetDownloadedFileResponse { FilePath = "/downloads/" + request.FileName };
            }

            public void ConfirmDownloadFinished(ConfirmDownloadFinishedRequest request)
            {
                this.Received.Add(request);
            }

            public GetDownloadedFileSizesResponse GetDownloadedGroupSize(GetDownloadedGroupSizeRequest request)
            {
                this.Received.Add(request);
                // 3000000000 is above int.MaxValue (2147483647), so this value shows whether sizes
                // keep their full 64-bit width across the wire.
                return new GetDownloadedFileSizesResponse { FileSizes = new Dictionary<string, long> { { "a.fido", 10 }, { "b.fido", 3000000000L } } };
            }

            public GetDownloadedFileSizesResponse GetDownloadedFileSizes(GetDownloadedFileSizesRequest request)
            {
                this.Received.Add(request);
                var sizes = new Dictionary<string, long>();
                // Each size is the name's length, e.g. "a.fido" gives 6 and "long-name.fido" gives
                // 14. A repeated name keeps a single entry.
                request.FileNames.ForEach(name => sizes[name] = name.Length);
                return new GetDownloadedFileSizesResponse { FileSizes = sizes };
            }

            public MoveAndConfirmDownloadedFileResponse MoveAndConfirmDownloadedFile(MoveAndConfirmDownloadedFileRequest request)
            {
                this.Received.Add(request);
                return new MoveAndConfirmDownloadedFileResponse { FilePath = request.DestinationFolder + "/" + request.FileName };
            }

            public void SetServiceStatus(ServiceStatusRequest request)
            {
                this.Received.Add(request);
            }

            public SetServiceStartTypeResponse SetServiceStartType(SetServiceStartTypeRequest request)
            {
                this.Received.Add(request);
                // Always Automatic, whatever start type the request asks for.
                return new SetServiceStartTypeResponse { PreviousStartType = ServiceStartMode.Automatic };
            }
        }

        [Fact]
        public void DownloadedFilesAreFoundSizedMovedAndConfirmed()
        {
            var service = new RecordingFileProvider();
            using (var loopback = new Loopback<IFileProviderContract>(service))
            {
                // A fresh id means the check at index 3 shows the value travelled rather than
                // matching a default.
                var groupId = Guid.NewGuid();
                var file = loopback.Client.GetDownloadedFile(new GetDownloadedFileRequest { FileName = "a.fido" });
                loopback.Client.ConfirmDownloadFinished(new ConfirmDownloadFinishedRequest { FileName = "a.fido" });
                var sizes = loopback.Client.GetDownloadedFileSizes(new GetDownloadedFileSizesRequest { FileNames = new List<string> { "a.fido", "long-name.fido" } });
                var groupSizes = loopback.Client.GetDownloadedGroupSize(new GetDownloadedGroupSizeRequest { GroupId = groupId });
                var moved = loopback.Client.MoveAndConfirmDownloadedFile(new MoveAndConfirmDownloadedFileRequest { FileName = "b.fido", DestinationFolder = "/opt/updates" });

                Assert.Equal("/downloads/a.fido", file.FilePath);
                // Received follows call order: 0 GetDownloadedFile, 1 ConfirmDownloadFinished, 2
                // GetDownloadedFileSizes, 3 GetDownloadedGroupSize, 4
                // MoveAndConfirmDownloadedFile.
                Assert.Equal("a.fido", ((ConfirmDownloadFinishedRequest)service.Received[1]).FileName);
                Assert.Equal(new Dictionary<string, long> { { "a.fido", 6 }, { "long-name.fido", 14 } }, sizes.FileSizes);
                Assert.Equal(groupId, ((GetDownloadedGroupSizeRequest)service.Received[3]).GroupId);
                Assert.Equal(new Dictionary<string, long> { { "a.fido", 10 }, { "b.fido", 3000000000L } }, groupSizes.FileSizes);
                Assert.Equal("/opt/updates/b.fido", moved.FilePath);
            }
        }

        [Fact]
        public void AFileNotReadyFaultReachesTheClientTyped()
        {
            using (var loopback = new Loopback<IFileProviderContract>(new RecordingFileProvider()))
            {
                // Passes only if the fault arrives as FaultException<FileNotReady> with its
                // detail, not as a plain FaultException.
                var fault = Assert.Throws<FaultException<FileNotReady>>(() => loopback.Client.GetDownloadedFile(new GetDownloadedFileRequest { FileName = "partial.fido" }));

                Assert.Equal("42% downloaded", fault.Detail.Message);
            }
        }

        [Fact]
        public void ServiceStatusAndStartTypeReachTheServiceAndThePreviousStartTypeComesBack()
        {
            var service = new RecordingFileProvider();
            using (var loopback = new Loopback<IFileProviderContract>(service))
            {
                loopback.Client.SetServiceStatus(new ServiceStatusRequest { ServiceName = "agent", Status = ServiceControllerStatus.Stopped });
                var response = loopback.Client.SetServiceStartType(new SetServiceStartTypeRequest { ServiceName = "agent", StartType = ServiceStartMode.Disabled });

                // Indexes 0 and 1 follow the order of the two calls above.
                var status = (ServiceStatusRequest)service.Received[0];
                Assert.Equal("agent", status.ServiceName);
                Assert.Equal(ServiceControllerStatus.Stopped, status.Status);
                var startType = (SetServiceStartTypeRequest)service.Received[1];
                Assert.Equal("agent", startType.ServiceName);
                Assert.Equal(ServiceStartMode.Disabled, startType.StartType);
                Assert.Equal(ServiceStartMode.Automatic, response.PreviousStartType);
            }
        }
    }
}
