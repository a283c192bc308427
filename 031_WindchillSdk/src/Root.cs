using System.Runtime.InteropServices;
using Windchill.Sdk.Externals;

namespace Windchill.Sdk
{
    /// <summary>
    /// COM factory for creating SDK objects, since COM clients cannot call constructors that take
    /// arguments.
    /// </summary>
    [ComVisible(true)]
    public class Root : IWindchillSdkRoot
    {
        IWindchillSdk IWindchillSdkRoot.CreateSdk(string login, string pass, string url)
        {
            var sdk = new Implementation(login, pass, url);
            return sdk;
        }

        IWindChillItemParameters IWindchillSdkRoot.CreateItemParameters()
        {
            var parameters = new ItemParameters();
            return parameters;
        }

        IGenericBusinessObject IWindchillSdkRoot.CreateGenericBusinessObject()
        {
            var result = new GenericBusinessObject();
            return result;
        }
    }
}
