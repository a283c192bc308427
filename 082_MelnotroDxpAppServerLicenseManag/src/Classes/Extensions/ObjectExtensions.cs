using System;
using Newtonsoft.Json;


namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Extensions
{
    /// <summary>
    /// Provides a set of helper extension methods for <see cref="Object"/> class.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Convert object to json
        /// Useful for logging
        /// </summary>
        public static string ToJson(this object obj)
        {
            // A null object is rejected rather than serialized as "null".
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            string result = JsonConvert.SerializeObject(obj);

            return result;
        }
    }
}
