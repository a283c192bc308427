/*
 * SOAP web service whose two methods each build a fresh Worker, which validates the session ID
 * before saving or loading a string by its GUID.
 */
using System.Web;
using System.Web.Services;

namespace Melnotro.DXPAppsServer.DataStorageService
{
    public class DataStorageService : System.Web.Services.WebService
    {

        [WebMethod]
        public bool SaveData(string SessionID, string DataGUID, string Data) {
            return new Worker(SessionID).SaveData(DataGUID, Data);
        }

        [WebMethod]
        public string LoadData(string SessionID, string DataGUID) {
            return new Worker(SessionID).LoadData(DataGUID);
        }
    }
}
