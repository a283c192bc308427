/*
 * Gets access tokens from the web API behind TmeApiUrlMask by sending signed form posts. GetNonce
 * and GetApiKey each call CallApi under the Auth category. CallApi appends a Token and an
 * ApiSignature, which is an HMAC-SHA1 over the method, the encoded URL and the sorted parameters.
 * HttpPost then sends the body and returns the trimmed reply. JSON replies are read with
 * DataContractJsonSerializer into RootObject, or into ExceptionRootObject for validation errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;

namespace CatalogManagement.Classes
{
    public static class TMEApi
    {
        #region Constants and Fields

        // TME's address mask ({0} category, {1} method): LocalVault.ini's [Services] TMEApiUrl where it is set.
        private static readonly string TmeApiUrlMask = TmeApiUrl(@"https://api.tme.eu/{0}/{1}.json");
        /// <summary>
        /// Sent as the Token parameter by both GetNonce and GetApiKey.
        /// </summary>
        private const string DefaultApiKey = @"YOUR_TME_API_TOKEN";
        #endregion
        #region Public Methods and Operators

        public static string GetNonce()
        {
            string nonce = string.Empty;

            // Null parameters mean the request carries only Token and ApiSignature. An empty reply
            // leaves the nonce as an empty string.
            var response = CallApi("GetNonce", DefaultApiKey, string.Empty, string.Empty, null);
            if (!string.IsNullOrEmpty(response))
            {
                RootObject obj = null;
                try
                {
                    obj = ParseJSON_NonceAndApiKey(response); // Try parse Response Message.
                }
                catch (Exception ex)
                {
                    throw new Exception("Can not parse Response Message from TME Api. \r\n " + ex.Message);
                }

                nonce = obj.Data.Nonce;
            }

            return nonce;
        }

        public static string GetApiKey(string nonce, string tempToken, string country = "")
        {
            string apiKey = string.Empty;

            // Unless both a nonce and a temporary token are given, no request is made and an empty
            // string is returned. Country is sent only when it is non-empty.
            if (!string.IsNullOrEmpty(nonce) && !string.IsNullOrEmpty(tempToken))
            {
                var parameters = new List<string> { "Nonce=" + nonce, "TempToken=" + tempToken };
                if (!string.IsNullOrEmpty(country))
                {
                    parameters.Add("Country=" + country);
                }

                // An error status from the server surfaces from HttpPost as a WebException.
                // HomeController.GetTMEApiKey catches it and reads the error body.
                var response = CallApi("Init", DefaultApiKey, string.Empty, string.Empty, parameters);
                if (!string.IsNullOrEmpty(response))
                {
                    var rObj = ParseJSON_NonceAndApiKey(response);
                    apiKey = rObj.Data.Token;
                }
            }

            return apiKey;
        }

        public static string GetErrorCreatingApiKeyMessage(string json)
        {
            string errorMessage = string.Empty;

            // Example: {"Error":{"Validation":{"TempToken":{"message":"m"}}}} yields "m". A
            // missing level or a blank message yields an empty string.
            var rObj = ParseJSON_Exception(json);
            if (rObj != null && rObj.Error != null && rObj.Error.Validation != null && rObj.Error.Validation.TempToken != null && !string.IsNullOrEmpty(rObj.Error.Validation.TempToken.Message))
            {
                errorMessage = rObj.Error.Validation.TempToken.Message;
            }

            return errorMessage;
        }

        #endregion

        #region Methods

        private static string TmeApiUrl(string defaultMask)
        {
            string mask;
            // The configured TMEApiUrl replaces the default mask only when it is present and
            // non-empty.
            return Melnotro.NetConfiguration.MelnotroConfigurationManager.ServiceSection.TryGetValue("TMEApiUrl", out mask) && !string.IsNullOrEmpty(mask) ? mask : defaultMask;
        }

        private static string CallApi(string methodName, string apiKey, string country, string language, List<string> parameters)
        {
            var paramList = new List<string>();
            if (parameters != null)
            {
                paramList.AddRange(parameters);
            }
            
            // Token is added before signing, so the signature covers it. ApiSignature is appended
            // afterwards and so is not part of the signed text. ApiSignature also sorts paramList
            // in place, so the posted body goes out in sorted order with ApiSignature last.
            paramList.Add("Token=" + CustomEncode(apiKey));
            paramList.Add("ApiSignature=" + CustomEncode(ApiSignature("Auth", methodName, paramList)));

            var response = HttpPost(string.Format(TmeApiUrlMask, "Auth", methodName), string.Join("&", paramList));

            return response;
        }

        private static string ApiSignature(string category, string method, List<string> param)
        {
            // Sorting with the default string comparer fixes the parameter order. For example
            // Token=…, Nonce=… becomes Nonce=…, Token=….
            param.Sort();
            // With the default mask, the signed text for Init begins
            // POST&https%3A%2F%2Fapi.tme.eu%2FAuth%2FInit.json&. The encoded, &-joined parameters
            // follow, so every = and & inside them becomes %3D and %26.
            string message = string.Concat("POST", '&', CustomEncode(string.Format(TmeApiUrlMask, category, method)), '&', CustomEncode(string.Join("&", param)));
            string hash = CreateToken(message, "YOUR_TME_APP_SECRET");

            return hash;
        }

        private static string HttpPost(string uri, string parameters)
        {
            var webRequest = WebRequest.Create(uri);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Method = "POST";
            // The body is encoded as ASCII, so ContentLength equals its character count and any
            // non-ASCII character is sent as '?'.
            var bytes = Encoding.ASCII.GetBytes(parameters);
            webRequest.ContentLength = bytes.Length;
            using (var stream = webRequest.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }

            // GetResponse throws a WebException for an error status, so only successful replies
            // reach the reader.
            using (var webResponse = webRequest.GetResponse())
            {
                if (webResponse != null)
                {
                    using (var sr = new StreamReader(webResponse.GetResponseStream()))
                    {
                        return sr.ReadToEnd().Trim();
                    }
                }

                return null;
            }

        }

        /// <summary>
        /// Must run inside a request, because it uses HttpContext.Current.Server. Example: "a b~["
        /// URL-encodes to "a+b%7e%5b". The hex is then uppercased, + becomes %20, %7E goes back to
        /// ~ and %5B becomes %255B, giving "a%20b~%255B".
        /// </summary>
        private static string CustomEncode(string url)
        {
            var input = HttpContext.Current.Server.UrlEncode(url);
            var re = new Regex("%[a-f0-9]{2}");
            string newUrl = re.Replace(input, m => m.Value.ToUpperInvariant());
            newUrl = newUrl.Replace("+", "%20");
            newUrl = newUrl.Replace("%7E", "~");
            newUrl = newUrl.Replace("%5B", "%255B");
            newUrl = newUrl.Replace("%5D", "%255D");

            return newUrl;
        }

        /// <summary>
        /// HMAC-SHA1, Base64 Encoded Signatures
        /// </summary>
        private static string CreateToken(string message, string secret)
        {
            secret = secret ?? string.Empty;
            var encoding = new ASCIIEncoding();
            byte[] keyByte = encoding.GetBytes(secret);
            byte[] messageBytes = encoding.GetBytes(message);
            using (var hmacsha1 = new HMACSHA1(keyByte))
            {
                byte[] hashmessage = hmacsha1.ComputeHash(messageBytes);
                return Convert.ToBase64String(hashmessage);
            }
        }

        private static RootObject ParseJSON_NonceAndApiKey(string json)
        {
            RootObject rObj; 

            var deserializer = new DataContractJsonSerializer(typeof (RootObject));
            // The string is written as UTF-16 bytes, which the serializer's JSON reader detects.
            // Malformed JSON throws a SerializationException, which GetNonce wraps.
            using (var stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
            {
                stream.Position = 0;
                rObj = deserializer.ReadObject(stream) as RootObject;
            }

            return rObj;
        }

        private static ExceptionRootObject ParseJSON_Exception(string json)
        {
            ExceptionRootObject rObj;

            var deserializer = new DataContractJsonSerializer(typeof(ExceptionRootObject));
            using (var stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
            {
                stream.Position = 0;
                rObj = deserializer.ReadObject(stream) as ExceptionRootObject;
            }

            return rObj;
        }

        #endregion
    }

    // For method: Auth/Init
    public class Data
    {
        public string Nonce { get; set; }

        public string Token { get; set; }
    }

    /// <summary>
    /// Shape of a successful Auth reply: Status plus a Data object. Data holds Nonce for GetNonce
    /// or Token for Init.
    /// </summary>
    [DataContract]
    public class RootObject
    {
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public Data Data { get; set; }
    }

    [DataContract]
    public class TempToken
    {
        [JsonProperty(PropertyName = "value")]
        [DataMember(Name = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "message")]
        [DataMember(Name = "message")]
        public string Message { get; set; }
    }

    public class Validation
    {
        public TempToken TempToken { get; set; }
    }

    public class Error
    {
        public Validation Validation { get; set; }
    }

    /// <summary>
    /// Shape of an error reply. Only Error.Validation.TempToken is read, by
    /// GetErrorCreatingApiKeyMessage.
    /// </summary>
    public class ExceptionRootObject
    {
        public string Status { get; set; }

        public List<object> Data { get; set; }

        public string ErrorMessage { get; set; }

        public Error Error { get; set; }
    }

    [DataContract]
    public class TMECountries
    {
        [DataMember]
        public List<TMECountry> CountryList { get; set; }
    }

    public class TMECountry
    {
        [DataMember]
        public string CountryId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<string> CurrencyList { get; set; } 

        [DataMember]
        public string Currency { get; set; } 
    }
}
