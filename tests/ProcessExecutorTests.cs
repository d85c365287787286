using System.ServiceModel;
using SeldeVan.CLUP.Agent.ProcessExecutor.Contract;
using Xunit;

namespace SeldeVan.Contracts.Tests
{
    public class ProcessExecutorTests
    {
        /// <summary>
        /// Single is required to host this pre-built instance. It also keeps Received and Pinged on
        /// the object the test inspects.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        private class RecordingExecutor : IProcessExecutor
        {
            public ExecuteProcessRequest Received;
            public bool Pinged;

            public ExecuteProcessResponse ExecuteProcess(ExecuteProcessRequest request)
            {
                this.Received = request;
                // Fixed at 42. The request is only recorded and nothing is run.
                return new ExecuteProcessResponse { ExitCode = 42 };
            }

            public void Ping()
            {
                this.Pinged = true;
            }
        }

        [Fact]
        public void ExecuteProcessCarriesTheRequestAndReturnsTheExitCode()
        {
            var service = new RecordingExecutor();
            using (var loopback = new Loopback<IProcessExecutor>(service))
            {
                // Ping goes first, so both operations are shown to reach the same instance.
                loopback.Client.Ping();
                var response = loopback.Client.ExecuteProcess(new ExecuteProcessRequest { ProcessFileName = "/bin/sh", ProcessArguments = "-c 'exit 42'" });

                Assert.True(service.Pinged);
                Assert.Equal("/bin/sh", service.Received.ProcessFileName);
                Assert.Equal("-c 'exit 42'", service.Received.ProcessArguments);
                Assert.Equal(42, response.ExitCode);
            }
        }
    }
}
