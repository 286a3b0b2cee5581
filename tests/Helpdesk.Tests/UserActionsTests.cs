/*
 * Drives the Admin User actions over HTTP and checks their effects through GetUser and
 * DropDownControl. A Support group and an Acme brand are inserted straight into the database when
 * the class's static fields initialise, and its tests share them. Each test adds users under its
 * own email, so the tests do not collide.
 */
using System.Linq;
using System.Net.Http;
using System.Text;
using Xunit;

namespace Helpdesk.Tests
{
    public class UserActionsTests
    {
        /// <summary>
        /// These run once per run of the test class, and each run adds another Support row. That is
        /// why the test below looks for this GroupId with Contains rather than comparing whole
        /// lists.
        /// </summary>
        private static readonly long GroupId = Site.Insert("INSERT INTO tbl_group (group_name) VALUES (@name)", ("@name", "Support"));
        private static readonly long BrandId = Site.Insert("INSERT INTO tbl_brand (brand_name) VALUES (@name)", ("@name", "Acme"));

        [Fact]
        public void DropDownControlListsGroupsSeededRolesAndBrands()
        {
            // Posts an empty JSON body only because the action accepts POST alone; it reads no
            // arguments.
            var lists = Site.Post("/Admin/User/DropDownControl", new StringContent("", Encoding.UTF8, "application/json"));

            Assert.Contains(lists.GetProperty("grouplist").EnumerateArray(), g => g.GetProperty("group_id").GetInt64() == GroupId && g.GetProperty("group_name").GetString() == "Support");
            // Roles must match exactly and in role_id order, so this test depends on the four
            // roles the schema seeds.
            Assert.Equal(new[] { "1 Admin", "2 Manager", "3 Agent", "4 Client" },
                lists.GetProperty("rolelist").EnumerateArray().Select(r => r.GetProperty("role_id").GetInt32() + " " + r.GetProperty("role_name").GetString()));
            Assert.Contains(lists.GetProperty("brandlist").EnumerateArray(), b => b.GetProperty("brand_id").GetInt64() == BrandId && b.GetProperty("brand_name").GetString() == "Acme");
        }

        [Fact]
        public void AddedUserIsListedActiveAndUnverifiedWithEveryField()
        {
            // Role 4 is Client in the seeded role list.
            var user = Site.AddUser("client@acme.test", "Test User", 4, GroupId, BrandId);

            Assert.True(user.GetProperty("row_id").GetInt64() > 0);
            Assert.Equal("Test User", user.GetProperty("user_name").GetString());
            Assert.Equal(GroupId, user.GetProperty("group_id").GetInt64());
            Assert.Equal("Support", user.GetProperty("group_name").GetString());
            Assert.Equal(4, user.GetProperty("role_id").GetInt32());
            Assert.Equal("Client", user.GetProperty("role_name").GetString());
            Assert.Equal("5551234", user.GetProperty("mobileno").GetString());
            // 2 is the isgrouphead value PostUser always sends; it comes back as stored.
            Assert.Equal(2, user.GetProperty("isgrouphead").GetInt32());
            Assert.Equal(BrandId, user.GetProperty("brand_id").GetInt64());
            // GetBoolean needs JSON true or false, not 1 or 0, so IsActive and IsEmailVerified
            // must reach Json() as booleans.
            Assert.True(user.GetProperty("IsActive").GetBoolean());
            Assert.False(user.GetProperty("IsEmailVerified").GetBoolean());
            // The created value must be GetUser's formatted text, not Json()'s "/Date(...)/" form
            // for a DateTime.
            Assert.DoesNotContain("/Date(", user.GetProperty("created").GetString());
        }

        [Fact]
        public void AddingAnEmailThatAnotherUserHasIsRefused()
        {
            // Brand 0 names no brand row; AddUser still stores it.
            Site.AddUser("twice@help.test", "Test User", 3, GroupId, 0);

            // Same address in different case; the Single assertion below also counts
            // case-insensitively, so it requires that exactly one such row was stored.
            var response = Site.PostUser("AddUser", 0, "TWICE@help.test", "Someone Else", 2, GroupId, 0);

            Assert.Contains("already exists", response.GetProperty("ErrorMessage").GetString());
            Assert.Single(Site.Get("/Admin/User/GetUser").EnumerateArray(), u => u.GetProperty("user_id").GetString().ToLower() == "twice@help.test");
        }

        [Fact]
        public void UpdateUserChangesRoleBrandNameAndGroup()
        {
            long rowid = Site.AddUser("agent@help.test", "Test User", 3, GroupId, 0).GetProperty("row_id").GetInt64();
            long otherGroup = Site.Insert("INSERT INTO tbl_group (group_name) VALUES (@name)", ("@name", "Billing"));

            // The email is posted but UpdateUser does not change user_id, so FindUser can still
            // find the row by it.
            Site.PostUser("UpdateUser", rowid, "agent@help.test", "Renamed", 4, otherGroup, BrandId);

            var user = Site.FindUser("agent@help.test");
            Assert.Equal("Renamed", user.GetProperty("user_name").GetString());
            Assert.Equal("Billing", user.GetProperty("group_name").GetString());
            Assert.Equal("Client", user.GetProperty("role_name").GetString());
            Assert.Equal(BrandId, user.GetProperty("brand_id").GetInt64());
            // Row 999999 is taken to match no user, so zero rows change.
            Assert.Equal("User not found.", Site.PostUser("UpdateUser", 999999, "x@y.test", "X", 1, otherGroup, 0).GetProperty("ErrorMessage").GetString());
        }

        [Fact]
        public void DeactivatedUserIsListedInactiveUntilActivated()
        {
            // The row_id is kept as its raw JSON text, for example "12", and posted as the rowid
            // form field, which MVC binds to the action's int rowid.
            string rowid = Site.AddUser("leaver@help.test", "Test User", 2, GroupId, 0).GetProperty("row_id").ToString();

            // The reply is ignored; the state is checked through GetUser instead.
            Site.Post("/Admin/User/deactivateuser", ("rowid", rowid));
            Assert.False(Site.FindUser("leaver@help.test").GetProperty("IsActive").GetBoolean());

            Site.Post("/Admin/User/activateuser", ("rowid", rowid));
            Assert.True(Site.FindUser("leaver@help.test").GetProperty("IsActive").GetBoolean());
        }
    }
}
