/*
 * Checks the verification mails and the two lists of viewed users. Mails are read back as .eml
 * files from App_Data/Mail under the site folder, so the site must be set to deliver to that
 * pickup directory. The list tests insert the link rows straight into the database and read them
 * back through the controller.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Helpdesk.Tests
{
    public class VerificationAndListsTests
    {
        private static string[] MailsTo(string email)
        {
            string folder = Path.Combine(Site.Dir, "App_Data", "Mail");
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.eml").Select(File.ReadAllText).Where(m => m.Contains("To: " + email)).ToArray()
                : new string[0];
        }

        [Fact]
        public void AddUserMailsTheVerificationAndResendVerificationMailsItAgain()
        {
            // Group 0 and brand 0 name no rows; only the mail matters here.
            Site.AddUser("verify@help.test", "Vera", 3, 0, 0);
            Assert.Single(MailsTo("verify@help.test"));

            var response = Site.Post("/Admin/User/ResendVerification", ("userid", "verify@help.test"));

            Assert.Contains("verify@help.test", response.GetProperty("SuccessMsg").GetString());
            var mails = MailsTo("verify@help.test");
            // One mail from AddUser plus one from ResendVerification.
            Assert.Equal(2, mails.Length);
            // The @ in the address appears URL-encoded as %40 in the link.
            Assert.Contains("/Account/VerifyEmail?userid=verify%40help.test", mails[1]);
        }

        [Fact]
        public void ResendVerificationToAnUnknownUserIsAnError()
        {
            var response = Site.Post("/Admin/User/ResendVerification", ("userid", "nobody@help.test"));

            Assert.Equal("User not found.", response.GetProperty("ErrorMessage").GetString());
            Assert.Empty(MailsTo("nobody@help.test"));
        }

        [Theory]
        [InlineData("tbl_view_permission", "GetViewPermissionUser")]
        [InlineData("tbl_team_view", "GetTeamViewUser")]
        public void ListsTheUsersKeptForThisUserWithTheirGroups(string table, string action)
        {
            long groupId = Site.Insert("INSERT INTO tbl_group (group_name) VALUES (@name)", ("@name", "Field " + action));
            long viewer = Site.AddUser("head-" + action + "@help.test", "Head", 3, groupId, 0).GetProperty("row_id").GetInt64();
            long member = Site.AddUser("member-" + action + "@help.test", "Member " + action, 3, groupId, 0).GetProperty("row_id").GetInt64();
            // The viewer goes in row_id and the member in view_row_id, the direction the
            // controller's join reads.
            Site.Insert("INSERT INTO " + table + " (row_id, view_row_id) VALUES (@viewer, @member)", ("@viewer", viewer), ("@member", member));

            var rows = Site.Get("/Admin/User/" + action + "?user_id=head-" + action + "%40help.test").EnumerateArray()
                .Select(r => r.GetProperty("group").GetString() + "|" + r.GetProperty("user_name").GetString());

            Assert.Equal(new[] { "Field " + action + "|Member " + action }, rows);
            // The member is listed by the viewer but has no rows of its own, so its list is empty:
            // each link works in one direction only.
            Assert.Empty(Site.Get("/Admin/User/" + action + "?user_id=member-" + action + "%40help.test").EnumerateArray());
        }
    }
}
