/*
 * Tests the APINotify endpoints: adding notification addresses, listing them, finding one by ID
 * and deleting one by its address. It also reads senders and schedules, in full and by ID.
 */
using AssetMM.Models;
using Xunit;

namespace AssetMM.Tests
{
    public class NotifyTests : ApiTestBase
    {
        [Fact]
        public void AddedAddressIsListedAndDeletedByAddress()
        {
            PostOk("APINotify/AddEmail", new { NotifyValue = "a@example.com" });
            PostOk("APINotify/AddEmail", new { NotifyValue = "b@example.com" });

            // Taking index 1 assumes GetSendNotify returns addresses in the order they were added.
            var second = Get("APINotify/GetSendNotify")[1];
            Assert.Equal("b@example.com", (string)Assert.Single(Get("APINotify/GetSendNotifyid?id=" + (int)second["ID"]))["NotifyValue"]);

            // Deletion is keyed by the address value, not by ID.
            PostOk("APINotify/DeleteEmail?email=a@example.com");
            Assert.Equal("b@example.com", (string)Assert.Single(Get("APINotify/GetSendNotify"))["NotifyValue"]);
        }

        [Fact]
        public void SendersAndSchedulesAreFoundById()
        {
            using (var db = new Models.AssetMM())
            {
                // The rows are empty, so their IDs come from the store. The check for ID 2 relies
                // on numbering starting at 1 in an empty table.
                db.NotifySenders.Add(new NotifySender());
                db.NotifySenders.Add(new NotifySender());
                db.NotifySchedules.Add(new NotifySchedule());
                db.SaveChanges();
            }

            Assert.Equal(2, Get("APINotify/GetNotifySender").Count);
            Assert.Equal(2, (int)Assert.Single(Get("APINotify/GetNotifySenderid?id=2"))["ID"]);
            Assert.Single(Get("APINotify/GetNotifySchedule"));
            // There is only one schedule, so ID 2 yields an empty list rather than a failure.
            Assert.Empty(Get("APINotify/GetNotifyScheduleid?id=2"));
        }
    }
}
