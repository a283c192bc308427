/*
 * Wraps WCF client calls so the channel is closed after a successful call and aborted after a
 * failed one, so a faulted channel is never closed. The function form stores its result before
 * closing and returns it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer
{
    internal static class Extensions
    {
        /// <summary>
        /// Runs the action on each item in order, straight away; an exception from the action stops
        /// the loop and propagates.
        /// </summary>
        internal static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>
        /// Close runs only if the action returns normally; if the action throws, the client is
        /// aborted.
        /// </summary>
        internal static void Using<T>(this T client, Action<T> action) where T : ICommunicationObject
        {
            try
            {
                action(client);
            }
            catch
            {
                client.Abort();
                throw;
            }
            CloseWcfClient(client);
        }

        internal static TResult Using<T, TResult>(this T client, Func<T, TResult> func) where T : ICommunicationObject
        {
            TResult result;
            try
            {
                // The result is stored first, so a Close failure that CloseWcfClient rethrows
                // loses it and the caller sees that exception instead.
                result = func(client);
            }
            catch
            {
                client.Abort();
                throw;
            }
            CloseWcfClient(client);
            return result;
        }

        /// <summary>
        /// Communication and timeout failures during Close are absorbed after aborting, so a call
        /// that already finished is not reported as failed; any other exception aborts the client
        /// and is rethrown.
        /// </summary>
        internal static void CloseWcfClient<T>(this T client) where T : ICommunicationObject
        {
            try
            {
                client.Close();
            }
            catch (CommunicationException)
            {
                client.Abort();
            }
            catch (TimeoutException)
            {
                client.Abort();
            }
            catch (Exception)
            {
                client.Abort();
                throw;
            }
        }
    }
}
