/*
 * Serves one web service call. The constructor validates the session with the identity service and
 * keeps the resulting user. SaveData then inserts or updates a DssData row by GUID, stamped with
 * that user and the UTC time, and LoadData returns a row's string. Each operation opens its own
 * DataContext, and disposing it also disposes the connection.
 */
using System;
using System.Linq;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DXPAppsServer.DataStorageService {
    public class Worker {
        private IDSUser idsUser;
        private string sessionId = string.Empty;

        public Worker (string sessionId) {
            var idsClient = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            var loginResult = idsClient.ValidateSession(sessionId);

            this.idsUser = loginResult.User;
            this.sessionId = loginResult.SessionId;
        }

        /// <summary>
        /// Saves Data only supports strings
        /// </summary>
        /// <param name="dataGuid"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool SaveData(string dataGuid, string data) {
            using (DataContext dbc = CreateDbConnection()) {
            var dssData = dbc.DssDataSet.FirstOrDefault(i => i.GUID == dataGuid);
            // For an existing row only the last-modified fields and Data change; the creation
            // fields stay as first written.
            if (dssData != null) {
                // Update Data
                dssData.LastModifiedByGUID = this.idsUser.UserId;
                dssData.LastModifiedAt = DateTime.UtcNow;

                dssData.Data = data;
            } else {
                // Create new Data
                dssData = new DssData() {
                    GUID = dataGuid,

                    CreatedAt = DateTime.UtcNow,
                    CreatedByGUID = this.idsUser.UserId,

                    LastModifiedAt = DateTime.UtcNow,
                    LastModifiedByGUID = this.idsUser.UserId,

                    Data = data
                };
                dbc.DssDataSet.Add(dssData);
            }
            // A single SaveChanges persists either the update or the insert. Any database error
            // propagates, so true is returned only after a successful write.
            dbc.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// Loads Data only supports strings
        /// </summary>
        /// <param name="dataGuid"></param>
        /// <returns></returns>
        public string LoadData(string dataGuid) {
            using (DataContext dbc = CreateDbConnection()) {
                var dssData = dbc.DssDataSet.FirstOrDefault(i => i.GUID == dataGuid);
                if (dssData != null) {
                    return dssData.Data;
                }
            }
            // Null comes back for an unknown GUID, and also for a stored null Data, so callers
            // cannot tell these two cases apart.
            return null;
        }


        private DataContext CreateDbConnection() {
            var c = AppsServerConfigWrapper.Instance.CreateConnection(true);
            DataContext dbc = new DataContext(c);
            return dbc;
        }
    }
}
