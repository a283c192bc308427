/*
 * WCF error handler that logs each exception. Returning false leaves further handling of the
 * session to WCF, and the empty ProvideFault keeps the default fault.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using Melnotro.NetConfiguration.Classes;

namespace SecurityService
{
  public class SecurityServiceErrorHandler : IErrorHandler
  {
    public bool HandleError(Exception error)
    {
      NLogHelper.Error(error);
      return false;
    }

    public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
    {
    }
  }
}
