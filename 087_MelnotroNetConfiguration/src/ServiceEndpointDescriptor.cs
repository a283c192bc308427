using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Melnotro.NetConfiguration
{
    /// <summary>
    /// The binding and address of a WCF client endpoint of the application's configuration.
    /// </summary>
    public class ServiceEndpointDescriptor
    {
        public ServiceEndpointDescriptor(Binding binding, EndpointAddress address)
        {
            Binding = binding;
            Address = address;
        }

        public Binding Binding { get; private set; }
        public EndpointAddress Address { get; private set; }
    }
}
