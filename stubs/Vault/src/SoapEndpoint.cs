// Part of the stand-ins for the servers outside the repository (Vault, Tasks, PartCatalog ...): answers SOAP 1.1
// calls of a WCF service contract of 047's proxies over plain ASP.NET. The operation is found by the SOAPAction
// header (the contract's Action), its request message is read and its response written with 047's own message
// classes (TypedMessageConverter), so the wire format is the one the SDK's clients send and expect. An exception of
// the implementation goes back as a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Web;
using System.Xml;

namespace StandIns
{
    public sealed class SoapEndpoint
    {
        private readonly object service;
        private readonly Dictionary<string, MethodInfo> operations = new Dictionary<string, MethodInfo>();
        private readonly XmlSerializerFormatAttribute xmlSerializerFormat;

        public SoapEndpoint(Type contract, object service)
        {
            this.service = service;
            xmlSerializerFormat = contract.GetCustomAttribute<XmlSerializerFormatAttribute>();
            foreach (MethodInfo method in contract.GetMethods())
            {
                var operation = method.GetCustomAttribute<OperationContractAttribute>();
                if (operation != null)
                {
                    operations[operation.Action ?? method.Name] = method;
                }
            }
        }

        /// <summary>Reads one SOAP request from the HTTP request, runs the operation and writes the answer.</summary>
        public void Process(HttpContext context)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim().Trim('"');
            Message reply;
            MethodInfo method;
            if (!operations.TryGetValue(action, out method))
            {
                reply = Fault("No operation for the action '" + action + "'.");
            }
            else
            {
                try
                {
                    Type requestType = method.GetParameters()[0].ParameterType;
                    object request;
                    using (var reader = XmlDictionaryReader.CreateDictionaryReader(XmlReader.Create(context.Request.InputStream)))
                    {
                        Message message = Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap11);
                        request = Converter(requestType, action).FromMessage(message);
                    }
                    object response = method.Invoke(service, new[] { request });
                    reply = Converter(method.ReturnType, action + "Response").ToMessage(response, MessageVersion.Soap11);
                }
                catch (Exception ex)
                {
                    while (ex is TargetInvocationException && ex.InnerException != null)
                    {
                        ex = ex.InnerException;
                    }
                    reply = Fault(ex.Message);
                }
            }
            Write(context, reply);
        }

        /// <summary>Answers a SOAP call with a fault (a server that refuses every call).</summary>
        public static void Refuse(HttpContext context, string reason)
        {
            Write(context, Fault(reason));
        }

        private static void Write(HttpContext context, Message reply)
        {
            context.Response.ContentType = "text/xml; charset=utf-8";
            if (reply.IsFault)
            {
                context.Response.StatusCode = 500;
            }
            using (var writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                reply.WriteMessage(writer);
            }
        }

        private TypedMessageConverter Converter(Type type, string action)
        {
            return xmlSerializerFormat != null
                ? TypedMessageConverter.Create(type, action, xmlSerializerFormat)
                : TypedMessageConverter.Create(type, action);
        }

        private static Message Fault(string text)
        {
            MessageFault fault = MessageFault.CreateFault(new FaultCode("Server"), new FaultReason(text ?? ""));
            return Message.CreateMessage(MessageVersion.Soap11, fault, null);
        }
    }
}
