/*
 * A WCF error handler that logs each exception it receives. HandleError returns false, so WCF
 * still applies its default handling, and ProvideFault leaves the fault message as it is.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using Melnotro.NetConfiguration.Classes;

namespace IDS
{
	public class IDSNetServiceErrorHandler : IErrorHandler
	{
		#region Implementation of IErrorHandler
		public bool HandleError(Exception error)
		{
          NLogHelper.Error(error);
		  return false;
		}

		public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
		{
		    
		}
		#endregion
	}
}
