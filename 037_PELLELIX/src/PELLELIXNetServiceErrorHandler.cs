/*
 * WCF error handler that logs every exception through NLogHelper and leaves the fault message sent
 * to the caller unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Melnotro.NetConfiguration.Classes;

namespace PELLELIX
{
	public class PELLELIXNetServiceErrorHandler : IErrorHandler
	{
		#region Члены IErrorHandler

		public bool HandleError(Exception error)
		{
			NLogHelper.Error(error);
			// Returning false keeps WCF's default handling after the error is logged.
			return false;
		}

		public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
		{
		}

		#endregion

	}
}
