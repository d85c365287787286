using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using SeldeVan.Fido.Agent.Gateway.Contract;
using Xunit;

namespace SeldeVan.Contracts.Tests
{
    /// <summary>
    /// The agent runs on NetTcpBinding with a duplex channel. Under Mono a fault sent back over it
    /// kills the client process, so this agent throws none.
    /// </summary>
    public class DownloadAgentTests
    {
        /// <summary>
        /// Single makes the host call this very instance, so the test can read its fields.
        /// Reentrant lets InitiateGroupDownload call the client back during the call, which can
        /// deadlock under the default Single concurrency.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Reentrant)]
        private class RecordingAgent : IDownloadServiceAgentContract
        {
            public readonly Guid GroupId = Guid.NewGuid();
            /// <summary>
            /// This list takes no lock because the test makes its calls one after another. Entries
            /// therefore land in call order and are read by index.
            /// </summary>
            public readonly List<object> Received = new List<object>();
            public bool Pinged;

            public InitiateGroupDownloadResponse InitiateGroupDownload(InitiateGroupDownloadRequest request)
            {
                this.Received.Add(request);
                // The five callbacks below are what RecordingClient's count of 5 waits for. Adding
                // or removing one means changing that count.
                var client = OperationContext.Current.GetCallbackChannel<IDownloadServiceClientContract>();
                // Indexes 0 and 1 mean the request must name at least two files.
                client.ReportFileProgress(new ReportFileProgressRequest { FileName = request.FileNames[0], Percentage = 100 });
                client.FileDownloadWarning(new FileDownloadWarningRequest { FileName = request.FileNames[1], Message = "slow" });
                client.ReportProgress(new ReportProgressRequest { GroupId = this.GroupId, Percentage = 50 });
                client.GroupDownloadCompleted(new GroupDownloadCompletedRequest { GroupId = this.GroupId });
                client.GroupDownloadFailed(new GroupDownloadFailedRequest { GroupId = this.GroupId, Message = "disk full" });
                return new InitiateGroupDownloadResponse { GroupId = this.GroupId };
            }

            public SubscribeToPendingDownloadProgressResponse SubscribeToPendingDownloadProgress(SubscribeToPendingDownloadProgressRequest request)
            {
                this.Received.Add(request);
                return new SubscribeToPendingDownloadProgressResponse();
            }

            public void Ping()
            {
                this.Pinged = true;
            }

            public void CancelFileDownload(CancelFileDownloadRequest request)
            {
                this.Received.Add(request);
            }

            public void SetThrottlingSettings(SetThrottlingSettingsRequest request)
            {
                this.Received.Add(request);
            }

            public void SetProxySettings(SetProxySettingsRequest request)
            {
                this.Received.Add(request);
            }

            public GetInstallationKeyResponse GetInstallationKey()
            {
                return new GetInstallationKeyResponse { InstallationKey = "installation-key" };
            }

            public void PauseFileDownloads(PauseFileDownloadsRequest request)
            {
                this.Received.Add(request);
            }

            public void ResumeFileDownloads(ResumeFileDownloadsRequest request)
            {
                this.Received.Add(request);
            }
        }

        private class RecordingClient : IDownloadServiceClientContract
        {
            public readonly List<object> Received = new List<object>();
            /// <summary>
            /// Five matches the callbacks that InitiateGroupDownload makes. A sixth Signal would
            /// throw because the count is already at zero.
            /// </summary>
            public readonly CountdownEvent Calls = new CountdownEvent(5);

            public void ReportProgress(ReportProgressRequest request)
            {
                this.Record(request);
            }

            public void ReportFileProgress(ReportFileProgressRequest request)
            {
                this.Record(request);
            }

            public void GroupDownloadCompleted(GroupDownloadCompletedRequest request)
            {
                this.Record(request);
            }

            public void FileDownloadWarning(FileDownloadWarningRequest request)
            {
                this.Record(request);
            }

            public void GroupDownloadFailed(GroupDownloadFailedRequest request)
            {
                this.Record(request);
            }

            private void Record(object request)
            {
                // Callbacks can arrive on other threads, so adds and reads share this lock.
                lock (this.Received)
                {
                    this.Received.Add(request);
                }
                this.Calls.Signal();
            }

            public T Single<T>()
            {
                lock (this.Received)
                {
                    // Assert.Single fails on zero records of type T and on two, so a repeated
                    // callback also fails the test.
                    return (T)Assert.Single(this.Received, r => r is T);
                }
            }
        }

        [Fact]
        public void GroupDownloadReturnsTheGroupIdAndCallsTheClientBack()
        {
            var agent = new RecordingAgent();
            var client = new RecordingClient();
            using (var loopback = new Loopback<IDownloadServiceAgentContract>(agent, client))
            {
                var response = loopback.Client.InitiateGroupDownload(new InitiateGroupDownloadRequest { FileNames = new List<string> { "a.fido", "b.fido" } });
                loopback.Client.SubscribeToPendingDownloadProgress(new SubscribeToPendingDownloadProgressRequest { GroupId = response.GroupId });
                loopback.Client.CancelFileDownload(new CancelFileDownloadRequest { FileName = "b.fido" });
                loopback.Client.PauseFileDownloads(new PauseFileDownloadsRequest());
                loopback.Client.ResumeFileDownloads(new ResumeFileDownloadsRequest());

                Assert.Equal(agent.GroupId, response.GroupId);
                // Callbacks may still be arriving after InitiateGroupDownload returns. Reading the
                // client's records before this wait could miss some of them.
                Assert.True(client.Calls.Wait(TimeSpan.FromSeconds(10)));
                // Indexes 0 to 4 follow the order of the five calls above.
                Assert.Equal(new[] { "a.fido", "b.fido" }, ((InitiateGroupDownloadRequest)agent.Received[0]).FileNames);
                Assert.Equal(agent.GroupId, ((SubscribeToPendingDownloadProgressRequest)agent.Received[1]).GroupId);
                Assert.Equal("b.fido", ((CancelFileDownloadRequest)agent.Received[2]).FileName);
                Assert.IsType<PauseFileDownloadsRequest>(agent.Received[3]);
                Assert.IsType<ResumeFileDownloadsRequest>(agent.Received[4]);

                var progress = client.Single<ReportProgressRequest>();
                Assert.Equal(agent.GroupId, progress.GroupId);
                Assert.Equal(50, progress.Percentage);
                var fileProgress = client.Single<ReportFileProgressRequest>();
                Assert.Equal("a.fido", fileProgress.FileName);
                Assert.Equal(100, fileProgress.Percentage);
                var warning = client.Single<FileDownloadWarningRequest>();
                Assert.Equal("b.fido", warning.FileName);
                Assert.Equal("slow", warning.Message);
                Assert.Equal(agent.GroupId, client.Single<GroupDownloadCompletedRequest>().GroupId);
                var failed = client.Single<GroupDownloadFailedRequest>();
                Assert.Equal(agent.GroupId, failed.GroupId);
                Assert.Equal("disk full", failed.Message);
            }
        }

        [Fact]
        public void AgentSettingsReachTheAgentAndTheInstallationKeyComesBack()
        {
            var agent = new RecordingAgent();
            using (var loopback = new Loopback<IDownloadServiceAgentContract>(agent, new RecordingClient()))
            {
                // Ping and GetInstallationKey add nothing to Received, so throttling lands at
                // index 0 and proxy at index 1.
                loopback.Client.Ping();
                loopback.Client.SetThrottlingSettings(new SetThrottlingSettingsRequest { ThrottlingType = ThrottlingType.StaticBytesPerSecond, BytesPerSecond = 65536 });
                loopback.Client.SetProxySettings(new SetProxySettingsRequest { ProxySettingsType = ProxySettingsType.Manual, ProxyAddress = "http://proxy.invalid:3128" });
                var key = loopback.Client.GetInstallationKey();

                Assert.True(agent.Pinged);
                var throttling = (SetThrottlingSettingsRequest)agent.Received[0];
                Assert.Equal(ThrottlingType.StaticBytesPerSecond, throttling.ThrottlingType);
                Assert.Equal(65536, throttling.BytesPerSecond);
                var proxy = (SetProxySettingsRequest)agent.Received[1];
                Assert.Equal(ProxySettingsType.Manual, proxy.ProxySettingsType);
                Assert.Equal("http://proxy.invalid:3128", proxy.ProxyAddress);
                Assert.Equal("installation-key", key.InstallationKey);
            }
        }
    }
}
