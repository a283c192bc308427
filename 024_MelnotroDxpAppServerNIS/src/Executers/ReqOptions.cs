using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NIS.Executers
{
    /// <summary>
    /// The request options the executers pass to the Vault. The SDK's VaultRequestOption has no option that delays
    /// the computed properties, so DelayComputingProperties asks for the plain record (no options sent).
    /// </summary>
    internal static class ReqOptions
    {
        public static VaultRequestOptions DelayComputingProperties { get { return new VaultRequestOptions(); } }
    }
}
