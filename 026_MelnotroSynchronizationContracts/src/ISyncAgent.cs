using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    /// Operations marked Admin need an administrator. The content package call also requires
    /// another sync agent as caller and a matching vault version.
    /// </summary>
    [ServiceContract(Namespace = "http://Melnotro.Synchronization", SessionMode = SessionMode.Allowed)]
    public interface ISyncAgent
    {
        /// <summary>
        ///     Starts synchronization.
        /// </summary>
        [WebGet]
        [OperationContract]
        [OperationRequirements(Admin = true)]
        void Synchronize();

        /// <summary>
        ///     Cancels current synchronization.
        /// </summary>
        [OperationContract]
        [WebGet]
        [OperationRequirements(Admin = true)]
        void Cancel();

        /// <summary>
        ///     Returns whether synchronization is in progress and can be cancelled.
        /// </summary>
        /// <returns>True if synchroniziation can be cancelled</returns>
        [WebGet]
        [OperationContract]
        bool CanCancel();

        /// <summary>
        ///     Gets the state of sync agent.
        /// </summary>
        /// <returns>Agent state</returns>
        [OperationContract]
        [WebGet]
        SyncAgentState GetState();

        /// <summary>
        ///     Gets the result of the last synchronization.
        /// </summary>
        /// <returns>Agent result</returns>
        [WebGet]
        [OperationContract]
        SyncAgentResult GetLastResult();

		/// <summary>
		/// Starts getting synchronization package. Content version must be newer than current one.
		/// </summary>
		/// <param name="contentVersion">Content version string</param>
		/// <param name="callback">Async callback</param>
		/// <param name="state">State</param>
		/// <returns>Async result</returns>
		[OperationRequirements(Admin = true, Caller = SyncAgentCaller.SyncAgent, CheckVaultVersion = true)]
		[WebGet]
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetContentPackage(string contentVersion, AsyncCallback callback, object state);

        /// <summary>
        ///     Ends getting synchronization package.
        /// </summary>
        /// <param name="ar">Async result provided by callback</param>
        /// <returns>Stream containing package data</returns>
        Stream EndGetContentPackage(IAsyncResult ar);
    }
}
