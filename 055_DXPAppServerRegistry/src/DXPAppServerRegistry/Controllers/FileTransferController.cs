/*
 * Accepts binary uploads over HTTP POST, either as the raw request body or as a multipart form
 * with exactly one file. Each action checks that the declared length matches the stream length,
 * then hands the stream to an AppRegistryManager built from the session ID. Failures come back as
 * message strings instead of HTTP errors, and success echoes ObjectGuid.
 */
using System;
using System.IO;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace DXPAppServerRegistry.Controllers
{
	using System;
	using System.IO;
	using System.Web.Mvc;
	using NLog;

	using System.Security.Cryptography;
	using DXPAppServerRegistry.Models;

	public class FileTransferController : Controller
    {
		private static Logger logger = LogManager.GetCurrentClassLogger();

	    #region public string Upload
		[HttpPost]
		public string Upload(string SessionID, string ObjectGuid)
		{
			Stream inputStream;
			Int32 contentLength;

			// Multipart bodies take the single uploaded file; any other content type uses the raw
			// request stream.
			if (Request.ContentType.StartsWith("multipart/", StringComparison.InvariantCultureIgnoreCase)) {
				if (Request.Files.Count == 0) return "There are no files in multipart request";
				if (Request.Files.Count > 1) return "Too many files in multipart request";
				inputStream		= Request.Files[0].InputStream;
				contentLength	= Request.Files[0].ContentLength;
			} else {
				inputStream		= Request.InputStream;
				contentLength	= Request.ContentLength;
            }
			logger.Debug("Upload: ObjectGuid = {0}, ContentType = {1}, contentLength = {2}",
				ObjectGuid, Request.ContentType, contentLength);

			// Rejects a stream whose actual length differs from the declared length before
			// anything is stored.
			if (contentLength != inputStream.Length) return "Content length not equal data length.";

			try
			{
				AppRegistryManager manager = new AppRegistryManager(SessionID);
				manager.PublishProductBinary(ObjectGuid, inputStream);
				return ObjectGuid;
			}
			catch (Exception ex)
			{
				// Returns the exception text as the response body, so callers must tell success
				// from failure by comparing with ObjectGuid.
				return ex.Message;
			}
		}
		#endregion

		#region public string UploadResource
		[HttpPost]
		public string UploadResource(string SessionID, string ObjectGuid, string FileName, string Type, string Desc, string ResourceGUID, string Mode = "Add")
		{
			Stream inputStream;
			Int32 contentLength;

			if (Request.ContentType.StartsWith("multipart/", StringComparison.InvariantCultureIgnoreCase)) {
				if (Request.Files.Count == 0) return "There are no files in multipart request";
				if (Request.Files.Count > 1) return "Too many files in multipart request";
				inputStream		= Request.Files[0].InputStream;
				contentLength	= Request.Files[0].ContentLength;
            } else {
				inputStream		= Request.InputStream;
				contentLength	= Request.ContentLength;
            }
			logger.Debug("UploadResource: ObjectGuid = {0}, ResourceGUID = {1}, ContentType = {2}, contentLength = {3}",
				ObjectGuid, ResourceGUID, Request.ContentType, contentLength);

			if (contentLength != inputStream.Length) return "Content length not equal data length.";
			if (string.IsNullOrEmpty(FileName)) return "Filename does not set.";
			// An empty type falls back to "image".
			if (string.IsNullOrEmpty(Type)) Type = "image";

			try
			{
				AppRegistryManager manager = new AppRegistryManager(SessionID);
				var resource = new ASR_ProductResource
				{
					ProductVersionGuid = ObjectGuid.ToUpper(),
					MediaType		   = Type,
					Description		   = Desc
				};
				// Any Mode other than "Add" deletes ResourceGUID first and then adds the new file,
				// which acts as a replace.
				if (Mode != "Add") manager.DeleteProductResource(ResourceGUID);
				manager.AddProductResource(resource, inputStream, FileName);
				return ObjectGuid;
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}
		#endregion
	}
}
