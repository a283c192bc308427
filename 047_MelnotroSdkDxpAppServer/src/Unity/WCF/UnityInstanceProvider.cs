/*
 * Lets WCF obtain service instances from a Unity container: each GetInstance call resolves
 * ServiceType from Container, and the message-less overload forwards with a null message. The
 * constructor creates its own new container, separate from ServiceHostUnityContainer's, so a
 * caller must assign Container to share registrations. With the parameterless constructor,
 * ServiceType stays null until it is set. ReleaseInstance does nothing.
 */
namespace Melnotro.Sdk.DxpAppServer.Unity.WCF
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;

    using global::Unity;

    public class UnityInstanceProvider : IInstanceProvider
    {
        public UnityInstanceProvider()
            : this(null)
        {
        }

        public UnityInstanceProvider(Type type)
        {
            this.ServiceType = type;
            this.Container = new UnityContainer();
        }

        public IUnityContainer Container { get; set; }

        public Type ServiceType { get; set; }

        public object GetInstance(InstanceContext instanceContext, Message message)
        {
            return this.Container.Resolve(this.ServiceType);
        }

        public object GetInstance(InstanceContext instanceContext)
        {
            return this.GetInstance(instanceContext, null);
        }

        public void ReleaseInstance(InstanceContext instanceContext, object instance)
        {
        }
    }
}
