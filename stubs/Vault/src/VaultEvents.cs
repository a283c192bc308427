// Stand-in for the Vault server's events: what an edit did goes to PELLELIX, on the channel named in the Vault's
// record (EventChannel, set by its first listener: 006 PlmSync, 053 VaultEventsPlugin), with the session of the call.
// Each event is a JSON object: Action ("Add", "ChangeState", "Release"), ObjectType, the record under "Item" (with its
// ObjectType) or, for a release, under "Revision", and DxpObjectSave.Value.Action (the form 006 reads).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIns.Vault
{
    internal static class VaultEvents
    {
        public static string Message(string action, ALU_Object record, string member)
        {
            JObject content = JObject.FromObject(record);
            content["ObjectType"] = record.GetType().Name;
            var message = new JObject
            {
                ["Action"] = action,
                ["ObjectType"] = record.GetType().Name,
                [member] = content,
                ["DxpObjectSave"] = new JObject { ["Value"] = new JObject { ["Action"] = action } }
            };
            return message.ToString(Formatting.None);
        }

        /// <summary>Posts the events of a kept edit; an event that can't be posted is logged, the edit stays.</summary>
        public static void Post(string session, List<string> events)
        {
            if (events.Count == 0)
            {
                return;
            }
            try
            {
                string channel;
                using (DbConnection connection = VaultStore.Open())
                {
                    ALU_Vault vault = VaultStore.GetAll<ALU_Vault>(connection, null, null).FirstOrDefault();
                    channel = vault == null ? null : vault.EventChannel;
                }
                if (!string.IsNullOrEmpty(channel))
                {
                    new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl) { SessionID = session }.PostEvents(channel, events, 0);
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Error("Vault events not posted: " + ex.Message, ex);
            }
        }
    }
}
