/*
 * Calls the data storage service in process with sessions of three users of the shared fixture. A
 * value saved by one user is overwritten by another user's save and read back by a third, so the
 * last write wins whichever session made it.
 */
using System;
using Melnotro.DXPAppsServer.DataStorageService;
using Xunit;

namespace AsmxServices.Tests
{
    /// <summary>042 DataStorageService: a string saved and overwritten under a GUID, loaded back.</summary>
    [Collection("Services")]
    public class DataStorageTests
    {
        private readonly ServicesFixture services;

        public DataStorageTests(ServicesFixture services)
        {
            this.services = services;
        }

        [Fact]
        public void SavesOverwritesAndLoadsData()
        {
            var service = new DataStorageService();
            var guid = Guid.NewGuid().ToString().ToUpper();
            // A GUID never saved loads as null.
            Assert.Null(service.LoadData(services.User.SessionId, guid));

            Assert.True(service.SaveData(services.User.SessionId, guid, "first"));
            Assert.True(service.SaveData(services.Other.SessionId, guid, "second"));
            Assert.Equal("second", service.LoadData(services.Admin.SessionId, guid));
        }

        [Fact]
        public void RefusesASessionIdsDoesNotKnow()
        {
            // Both GUIDs are fresh, so the session is one IDS never issued, and the save throws.
            Assert.ThrowsAny<Exception>(() => new DataStorageService().SaveData(Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), "x"));
        }
    }
}
