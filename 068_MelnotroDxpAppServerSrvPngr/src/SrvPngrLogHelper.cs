using Melnotro.NetConfiguration.Classes;
using NLog;

namespace Melnotro.DxpAppServer.SrvPngr
{
	public static class SrvPngrLogHelper
	{
		private static readonly Logger logger;

		/// <summary>
		/// Initializes static members of the <see cref="SrvPngrLogHelper"/> class.
		/// </summary>
		static SrvPngrLogHelper()
		{
			// The rule for "SrvPng" must be added before the logger is fetched so this logger has
			// a target configured.
			NLogHelper.AddLoggingRule("SrvPng");

			SrvPngrLogHelper.logger = LogManager.GetLogger("SrvPng");
		}

		/// <summary>
		/// Logs an error.
		/// </summary>
		/// <param name="ex">Exception to log.</param>
		public static void Error(System.Exception ex)
		{
			// Logs the details built from the exception rather than only its message text.
			SrvPngrLogHelper.logger.Error(NLogHelper.GetExceptionDetails(ex));
		}

		/// <summary>Logs an error.</summary>
		/// <param name="text">Text to log.</param>
		/// <param name="args">Arguments.</param>
		public static void Error(string text, params object[] args)
		{
			// The text is a format string; braces in it are read as placeholders for args.
			SrvPngrLogHelper.logger.Error(text, args);
		}

		/// <summary>
		/// Logs a debug message.
		/// </summary>
		/// <param name="text">Text to log.</param>
		/// <param name="args">Arguments.</param>
		public static void Debug(string text, params object[] args)
		{
			SrvPngrLogHelper.logger.Debug(text, args);
		}

		/// <summary>
		/// Logs an info.
		/// </summary>
		/// <param name="text">Text to log.</param>
		/// <param name="args">Arguments.</param>
		public static void Info(string text, params object[] args)
		{
			SrvPngrLogHelper.logger.Info(text, args);
		}

		/// <summary>
		/// Logs a trace.
		/// </summary>
		/// <param name="text">Text to log.</param>
		/// <param name="args">Arguments.</param>
		public static void Trace(string text, params object[] args)
		{
			SrvPngrLogHelper.logger.Trace(text, args);
		}
	}
}
