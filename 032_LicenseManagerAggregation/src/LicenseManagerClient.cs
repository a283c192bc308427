/*
 * Starts aggregation through a license manager client that is created on first use from
 * ServiceUrl, returns at once while an earlier call is still busy, and signals the passed
 * AutoResetEvent when the attempt ends. Failures are logged, not rethrown.
 */
namespace LicenseManagerAggregation
{
	using System;
	using System.Threading;

	using Melnotro.NetConfiguration.Classes;

	using LicenseManager.Common;

	public static class LicenseManagerClient
	{
		#region Fields

		private static readonly object syncObj = new object();

		private static volatile TORBETORLicenseManagerClient client;

		private static bool isCheckParametersProcessBusy = false;

		#endregion

		#region Public Properties

		public static string ServiceUrl { get; set; }

		#endregion

		#region Public Methods and Operators

		public static void PingAggregator(object callbackParameter)
		{
			if (isCheckParametersProcessBusy)
			{
				return;
			}

			((AutoResetEvent)callbackParameter).Reset();
			isCheckParametersProcessBusy = true;

			lock (syncObj)
			{
				try
				{
					if (client == null)
					{
						// Created once and then reused, so ServiceUrl must be set before the first
						// call; later changes to it are not picked up.
						client = new TORBETORLicenseManagerClient(ServiceUrl);
					}

					client.StartAggregation();
				}
				catch (Exception ex)
				{
					NLogHelper.Error(ex.Message);
				}
				finally
				{
					isCheckParametersProcessBusy = false;
				}

				((AutoResetEvent)callbackParameter).Set();
			}
		}

		#endregion
	}
}
