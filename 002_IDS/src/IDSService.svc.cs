/*
 * The WCF service class. It takes all its operations from IDSPipeService and adds no members of
 * its own. Its attributes install IDSNetServiceErrorHandler and apply the Cynovio formatter and
 * fault-formatter behaviours, each with the argument true.
 */
using System.ServiceModel;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Behaviors;
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using IDSPluginInterface;
using IDS.Classes.Managers;
using IDS.IDSPlugin;
using Melnotro.VaultCommon;

namespace IDS
{
	[ServiceErrorBehavior(typeof(IDSNetServiceErrorHandler))]
    [CynovioFormatterBehavior(true)]
    [CynovioFaultFormatterInspector(true)]
    public class IDSService : IDSPipeService
    {

    }
}
