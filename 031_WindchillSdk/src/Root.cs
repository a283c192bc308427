/*
 * COM-visible factory that returns a new Implementation connected with the given login, password
 * and url, or new ItemParameters and GenericBusinessObject instances. UpdatePart expects the
 * ItemParameters type created here.
 */
using System.Runtime.InteropServices;
using Windchill.Sdk.Externals;

namespace Windchill.Sdk
{
    [ComVisible(true)]
    public class Root : IWindchillSdkRoot
    {
        IWindchillSdk IWindchillSdkRoot.CreateSdk(string login, string pass, string url)
        {
            return new Implementation(login, pass, url);
        }

        IWindChillItemParameters IWindchillSdkRoot.CreateItemParameters()
        {
            return new ItemParameters();
        }

        IGenericBusinessObject IWindchillSdkRoot.CreateGenericBusinessObject()
        {
            return new GenericBusinessObject();
        }
    }
}
