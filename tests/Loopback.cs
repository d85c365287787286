using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SeldeVan.Contracts.Tests
{
    /// <summary>
    /// Hosts a service object on a free port of 127.0.0.1 and opens a client channel to it:
    /// BasicHttpBinding, or NetTcpBinding with a duplex channel when a callback object is given.
    /// </summary>
    public sealed class Loopback<T> : IDisposable where T : class
    {
        private readonly ServiceHost host;
        private readonly ChannelFactory<T> factory;
        private readonly T client;

        public Loopback(object service, object callback = null)
        {
            // Binding to port 0 lets the OS pick a free port. The listener is stopped so the host
            // can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // BasicHttpBinding carries no callbacks, so a duplex client needs NetTcpBinding.
            // Security is off on the TCP binding.
            Binding binding = callback == null ? (Binding)new BasicHttpBinding() : new NetTcpBinding(SecurityMode.None);
            // The path is the contract type's name. The scheme matches the chosen binding, and the
            // empty endpoint address below puts the endpoint at this base.
            var address = new Uri(string.Format("{0}://127.0.0.1:{1}/{2}", callback == null ? "http" : "net.tcp", port, typeof(T).Name));
            this.host = new ServiceHost(service, address);
            this.host.AddServiceEndpoint(typeof(T), binding, "");
            this.host.Open();
            this.factory = callback == null
                ? new ChannelFactory<T>(binding, new EndpointAddress(address))
                : new DuplexChannelFactory<T>(new InstanceContext(callback), binding, new EndpointAddress(address));
            this.client = this.factory.CreateChannel();
        }

        public T Client
        {
            get { return this.client; }
        }

        public void Dispose()
        {
            // Abort does not throw on a faulted channel. The client is torn down before the host
            // closes.
            this.factory.Abort();
            this.host.Close();
        }
    }
}
