/*
 * Entity for one stored string: its GUID key, the creation and last-change times with the acting
 * user IDs, and the data.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace Melnotro.DXPAppsServer.DataStorageService {
  public class DssData {
    public string GUID { get; set; }

    public DateTime CreatedAt { get; set; }
    public string CreatedByGUID { get; set; }

    public DateTime LastModifiedAt { get; set; }
    public string LastModifiedByGUID { get; set; }
    
    public string Data { get; set; }
  }
}
