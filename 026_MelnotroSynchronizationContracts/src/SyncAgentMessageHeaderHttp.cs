/*
 * Carries the sync agent header as plain HTTP headers for messages without a SOAP envelope. Each
 * public data member of SyncAgentMessageHeader maps to one header named with the SyncAgent_ prefix
 * plus the property name, so SessionId travels as SyncAgent_SessionId. The static ReadHeader and
 * WriteHeader find the header collection in the message's HTTP request or response property. They
 * then wrap the header object in an instance whose ReadFromHttpHeaders or WriteToHttpHeaders walks
 * the members by reflection.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.ServiceModel.Channels;

namespace Melnotro.Synchronization.Contracts
{
    internal sealed class SyncAgentMessageHeaderHttp
    {
        /// <summary>
        /// Joined with each property name to form the HTTP header name on both read and write, so
        /// sender and receiver must use the same prefix.
        /// </summary>
        private const string HttpHeaderPrefix = "SyncAgent_";

        private const string HttpRequestPropertyName = "httpRequest";

        private const string HttpResponsePropertyName = "httpResponse";

        private readonly ISyncAgentMessageHeader header;

        public SyncAgentMessageHeaderHttp(ISyncAgentMessageHeader header)
        {
            this.header = header;
        }

        /// <summary>
        ///     Returns Sync agent message header from http request.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static ISyncAgentMessageHeader ReadHeader(Message message)
        {
            SyncAgentMessageHeader header = null;
            // Null when the message has neither HTTP property; then no header object is created
            // and null is returned.
            var headers = GetHttpHeaders(message);

            if (headers != null)
            {
                header = new SyncAgentMessageHeader();
                Instance(header).ReadFromHttpHeaders(headers);
            }

            return header;
        }

        public static void WriteHeader(Message message, ISyncAgentMessageHeader header)
        {
            var headers = GetHttpHeaders(message);
            if (headers != null)
            {
                Instance(header).WriteToHttpHeaders(headers);
            }
        }

        /// <summary>
        /// The request property is checked first, so a message carrying both yields the request
        /// headers.
        /// </summary>
        private static WebHeaderCollection GetHttpHeaders(Message message)
        {
            if (message.Properties.ContainsKey(HttpRequestPropertyName)) //is this a request
            {
                return (message.Properties[HttpRequestPropertyName] as HttpRequestMessageProperty).Headers;
            }

            if (message.Properties.ContainsKey(HttpResponsePropertyName)) //or response?
            {
                return (message.Properties[HttpResponsePropertyName] as HttpResponseMessageProperty).Headers;
            }

            return null;
        }

        private static SyncAgentMessageHeaderHttp Instance(ISyncAgentMessageHeader header)
        {
            return new SyncAgentMessageHeaderHttp(header);
        }

        /// <summary>
        ///     Returns default value for specified type.
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>Default value</returns>
        private static object GetDefault(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        ///     Returns http header value.
        /// </summary>
        /// <param name="headers">Headers</param>
        /// <param name="headerName">Header name</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Header value</returns>
        private static string GetHttpHeader(WebHeaderCollection headers, string headerName, string defaultValue)
        {
            return headers[headerName] ?? defaultValue;
        }

        /// <summary>
        ///     Adds http header.
        /// </summary>
        /// <param name="headers">Headers</param>
        /// <param name="headerName">Header name</param>
        /// <param name="headerValue">Header value</param>
        private static void AddHttpHeader(WebHeaderCollection headers, string headerName, string headerValue)
        {
            // Blank values are not sent; on read, a missing string member becomes an empty string
            // and a missing non-string member gets its default.
            if (!String.IsNullOrWhiteSpace(headerName) && !String.IsNullOrWhiteSpace(headerValue))
            {
                headers.Add(headerName, headerValue);
            }
        }

        private void ReadFromHttpHeaders(WebHeaderCollection headers)
        {
            foreach (var prop in SyncAgentMessageHeader.DataMembers)
            {
                object value = null;

                var headerValue = GetHttpHeader(headers, HttpHeaderPrefix + prop.Name, "");

                // An absent header already arrives here as an empty string, so string members are
                // never set to null.
                if (prop.PropertyType == typeof (string))
                {
                    value = headerValue ?? "";
                }
                else
                {
                    // An absent or blank header gives the type's default, for example false for
                    // SecureLogin and Unknown for Caller. Otherwise the type converter parses the
                    // text, so "True" becomes true and "SyncAgent" becomes the enum value.
                    if (String.IsNullOrWhiteSpace(headerValue))
                    {
                        value = GetDefault(prop.PropertyType);
                    }
                    else
                    {
                        value = TypeDescriptor.GetConverter(prop.PropertyType).ConvertFromString(headerValue);
                    }
                }

                prop.SetValue(header, value, null);
            }
        }

        private void WriteToHttpHeaders(WebHeaderCollection headers)
        {
            foreach (var prop in SyncAgentMessageHeader.DataMembers)
            {
                var value = prop.GetValue(header, null);
                // Null members are skipped, and AddHttpHeader also skips blank text; values are
                // written with ToString, for example a bool as "False", which the converter reads
                // back.
                if (value != null)
                {
                    AddHttpHeader(headers, HttpHeaderPrefix + prop.Name, value.ToString());
                }
            }
        }
    }
}
