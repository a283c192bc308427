/*
 * Writes Data as indented Json.NET output instead of using JsonResult's own serializer, with
 * application/json as the default content type.
 */
using System;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public class JsonNetResult : JsonResult
    {
        public override void ExecuteResult(ControllerContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var response = context.HttpContext.Response;
            response.ContentType = !String.IsNullOrEmpty(ContentType)
              ? ContentType
              : "application/json";
            if (ContentEncoding != null)
                response.ContentEncoding = ContentEncoding;
            // Base ExecuteResult is never called, so JsonRequestBehavior is not checked, and null
            // Data is written as "null".
            var serializedObject = JsonConvert.SerializeObject(Data, Formatting.Indented);
            response.Write(serializedObject);
        }
    }
}
