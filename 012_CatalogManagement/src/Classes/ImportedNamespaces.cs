// The maker's namespaces the supplier view models import (ConfigurationManagement, Melnotro.Sdk.DxpAppServer.SDK):
// the view models call nothing of them (their INI and data-file helpers are SuppliersViewModel's), so they hold
// nothing else.
namespace ConfigurationManagement
{
    internal static class NamespaceHolder
    {
    }
}

namespace Melnotro.Sdk.DxpAppServer.SDK
{
    internal static class NamespaceHolder
    {
    }
}
