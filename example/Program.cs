using System;
using System.Diagnostics;
using System.ServiceModel;
using SeldeVan.CLUP.Agent.ProcessExecutor.Contract;

namespace SeldeVan.Example
{
    /// <summary>
    /// Runs the named process and answers with its exit code.
    /// </summary>
    public class ProcessExecutor : IProcessExecutor
    {
        public ExecuteProcessResponse ExecuteProcess(ExecuteProcessRequest request)
        {
            // UseShellExecute = false runs ProcessFileName directly as an executable, with no
            // shell file associations. ProcessArguments may be null.
            var startInfo = new ProcessStartInfo(request.ProcessFileName, request.ProcessArguments) { UseShellExecute = false };
            using (var process = Process.Start(startInfo))
            {
                // This blocks the service call until the process exits, so a long run can outlast
                // the binding's timeout.
                process.WaitForExit();
                return new ExecuteProcessResponse { ExitCode = process.ExitCode };
            }
        }

        public void Ping()
        {
        }
    }

    /// <summary>
    /// Hosts ProcessExecutor on 127.0.0.1 and calls it through a ChannelFactory.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Example FILE [ARGUMENTS]");
                // Exit code 2 marks a usage error, apart from 0 for a completed run.
                return 2;
            }

            var address = new EndpointAddress("http://127.0.0.1:8731/ProcessExecutor");
            var host = new ServiceHost(typeof(ProcessExecutor), address.Uri);
            host.AddServiceEndpoint(typeof(IProcessExecutor), new BasicHttpBinding(), "");
            // The host must be open before the channel is used, or the calls below find no
            // listener.
            host.Open();
            try
            {
                var factory = new ChannelFactory<IProcessExecutor>(new BasicHttpBinding(), address);
                IProcessExecutor client = factory.CreateChannel();
                client.Ping();
                // Only args[1] is forwarded as the argument string. With a single argument it is
                // null.
                var response = client.ExecuteProcess(new ExecuteProcessRequest { ProcessFileName = args[0], ProcessArguments = args.Length > 1 ? args[1] : null });
                factory.Close();
                Console.WriteLine("exit code: " + response.ExitCode);
                return 0;
            }
            finally
            {
                // The host closes in finally, so the port is released even when a call throws.
                host.Close();
            }
        }
    }
}
