/*
 * Serves the Admin Users page and the JSON calls it makes: listing users with their group and role
 * names, the dropdown lists, adding, editing, activating and deactivating users, resending the
 * verification mail, and listing the users linked to a user in the view-permission and team-view
 * tables. Data actions read and write through Db.Query and Db.Execute, with named parameters bound
 * from anonymous objects or a UserModel. AddUser checks for an existing user_id, inserts the row
 * as active and unverified, then mails a link to Account/VerifyEmail. Errors reach the page as
 * JSON with ErrorMessage, either returned by an action or, for exceptions during ajax requests,
 * written by OnException.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;
using Helpdesk.Models;

namespace Helpdesk.Areas.Admin.Controllers
{
    public class UserController : Controller
    {
        // GET: Admin/User
        public ActionResult Index()
        {
            return View("User");
        }

        // The page's ajax calls show { ErrorMessage } to the user.
        protected override void OnException(ExceptionContext filterContext)
        {
            // Non-ajax requests leave the exception unhandled, so page loads keep the usual error
            // handling.
            if (!Request.IsAjaxRequest())
                return;
            // AllowGet is needed so the error can also be returned for GET calls such as GetUser,
            // where Json() would otherwise refuse to write.
            filterContext.Result = Json(new { ErrorMessage = filterContext.Exception.Message }, JsonRequestBehavior.AllowGet);
            // Without this flag MVC would go on treating the exception as unhandled and the JSON
            // would not be sent.
            filterContext.ExceptionHandled = true;
        }

        /// <summary>
        /// POST only, with no arguments; roles are ordered by id, while groups and brands are
        /// ordered by name.
        /// </summary>
        [HttpPost]
        public JsonResult DropDownControl()
        {
            return Json(new
            {
                grouplist = Db.Query("SELECT group_id, group_name FROM tbl_group ORDER BY group_name"),
                rolelist = Db.Query("SELECT role_id, role_name FROM tbl_role ORDER BY role_id"),
                brandlist = Db.Query("SELECT brand_id, brand_name FROM tbl_brand ORDER BY brand_name")
            });
        }

        [HttpGet]
        public JsonResult GetUser()
        {
            // LEFT JOINs keep users whose group_id or role_id matches no row; for example, a user
            // added with group 0 is listed with a null group_name.
            var users = Db.Query(@"SELECT u.row_id, u.user_id, u.user_name, u.group_id, g.group_name, u.role_id, r.role_name,
                    u.mobileno, u.isgrouphead, u.brand_id, u.IsActive, u.IsEmailVerified, u.created
                FROM tbl_user u
                LEFT JOIN tbl_group g ON g.group_id = u.group_id
                LEFT JOIN tbl_role r ON r.role_id = u.role_id
                ORDER BY u.row_id");
            // Replaces each DateTime with text such as "dd-MMM-yyyy hh:mm tt" (12-hour clock with
            // AM/PM), so Json() does not write it in its "/Date(...)/" form.
            foreach (var user in users)
                user["created"] = ((DateTime)user["created"]).ToString("dd-MMM-yyyy hh:mm tt");
            return Json(users, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public JsonResult AddUser(UserModel user)
        {
            // Checked before anything is written: when a row already has this user_id, nothing is
            // inserted or mailed.
            if (Db.Query("SELECT row_id FROM tbl_user WHERE user_id = @UserId", new { user.UserId }).Count > 0)
                return Json(new { ErrorMessage = "A user with the email " + user.UserId + " already exists." });

            // New users always start with IsActive 1 and IsEmailVerified 0, stamped with SQLite's
            // local time; RowId is bound as a parameter but not used.
            Db.Execute(@"INSERT INTO tbl_user (user_id, user_name, group_id, role_id, mobileno, isgrouphead, brand_id, IsActive, IsEmailVerified, created)
                VALUES (@UserId, @UserName, @GroupId, @RoleId, @MobileNo, @IsGroupHead, @Brand_Id, 1, 0, datetime('now', 'localtime'))", user);
            // The mail goes out after the insert, so if sending throws, the row stays and an ajax
            // caller gets the exception's message through OnException.
            SendVerificationMail(user.UserId, user.UserName);
            return Json(new { SuccessMessage = "User added." });
        }

        [HttpPost]
        public JsonResult UpdateUser(UserModel user)
        {
            // Matches on row_id and leaves user_id (the email) unchanged; Execute returns the
            // count of changed rows.
            int changed = Db.Execute(@"UPDATE tbl_user SET user_name = @UserName, mobileno = @MobileNo, role_id = @RoleId,
                    group_id = @GroupId, isgrouphead = @IsGroupHead, brand_id = @Brand_Id
                WHERE row_id = @RowId", user);
            // Zero changed rows means no user has that row_id.
            if (changed == 0)
                return Json(new { ErrorMessage = "User not found." });
            return Json(new { SuccessMessage = "User updated." });
        }

        [HttpPost]
        public JsonResult activateuser(int rowid)
        {
            return SetActive(rowid, true);
        }

        [HttpPost]
        public JsonResult deactivateuser(int rowid)
        {
            return SetActive(rowid, false);
        }

        /// <summary>
        /// Shared by activateuser and deactivateuser; a row_id that matches nothing gives "User not
        /// found." either way.
        /// </summary>
        private JsonResult SetActive(int rowid, bool active)
        {
            if (Db.Execute("UPDATE tbl_user SET IsActive = @active WHERE row_id = @rowid", new { active, rowid }) == 0)
                return Json(new { ErrorMessage = "User not found." });
            return Json(new { SuccessMessage = active ? "User activated." : "User deactivated." });
        }

        [HttpPost]
        public JsonResult ResendVerification(string userid)
        {
            // Looks the user up by email, so the mail uses the stored user_id and user_name rather
            // than the posted text.
            var users = Db.Query("SELECT user_id, user_name FROM tbl_user WHERE user_id = @userid", new { userid });
            if (users.Count == 0)
                return Json(new { ErrorMessage = "User not found." });
            SendVerificationMail((string)users[0]["user_id"], (string)users[0]["user_name"]);
            // This action's success key is SuccessMsg, not the SuccessMessage the other actions
            // use; the test reads SuccessMsg.
            return Json(new { SuccessMsg = "Verification mail sent to " + users[0]["user_id"] + "." });
        }

        // Mono's SmtpClient does not read Web.config's system.net/mailSettings/smtp: it is applied here,
        // with a pickup folder given as "~/..." mapped into the site.
        private void SendVerificationMail(string email, string name)
        {
            var settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            string link = Url.Action("VerifyEmail", "Account", new { area = "", userid = email }, Request.Url.Scheme);
            using (var message = new MailMessage(settings.From, email))
            using (var smtp = new SmtpClient(settings.Network.Host, settings.Network.Port))
            {
                message.Subject = "Please verify your email address";
                message.IsBodyHtml = true;
                // The name and link are HTML-encoded, so characters such as < or " in them cannot
                // break the markup.
                message.Body = "<p>Dear " + HttpUtility.HtmlEncode(name) + ",</p>"
                    + "<p>Please verify your email address by opening this link:</p>"
                    + "<p><a href=\"" + HttpUtility.HtmlAttributeEncode(link) + "\">" + HttpUtility.HtmlEncode(link) + "</a></p>";
                smtp.DeliveryMethod = settings.DeliveryMethod;
                smtp.EnableSsl = settings.Network.EnableSsl;
                // Credentials are set only when a user name is configured.
                if (!string.IsNullOrEmpty(settings.Network.UserName))
                    smtp.Credentials = new NetworkCredential(settings.Network.UserName, settings.Network.Password);
                // A pickup folder such as "~/App_Data/Mail" is mapped to a disk path.
                // CreateDirectory makes it if it is missing and does nothing if it exists, so Send
                // can write the .eml file there.
                if (settings.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    string folder = settings.SpecifiedPickupDirectory.PickupDirectoryLocation;
                    smtp.PickupDirectoryLocation = folder.StartsWith("~") ? Server.MapPath(folder) : folder;
                    Directory.CreateDirectory(smtp.PickupDirectoryLocation);
                }
                smtp.Send(message);
            }
        }

        // The users whose tickets this user may view (kept by the Permission screen).
        [HttpGet]
        public JsonResult GetViewPermissionUser(string user_id)
        {
            return Json(ViewedUsers("tbl_view_permission", user_id), JsonRequestBehavior.AllowGet);
        }

        // The users in this user's team view (kept by the Team View screen).
        [HttpGet]
        public JsonResult GetTeamViewUser(string user_id)
        {
            return Json(ViewedUsers("tbl_team_view", user_id), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Each row of the given table links a viewer's row_id to a viewed user's view_row_id. The
        /// query joins both users, filters on the viewer's email and names the viewed users'
        /// groups; "group" is quoted because it is an SQL keyword. The table name is joined into
        /// the SQL text rather than bound, and the two callers pass only fixed names.
        /// </summary>
        private static object ViewedUsers(string table, string user_id)
        {
            return Db.Query(@"SELECT g.group_name AS ""group"", v.user_name
                FROM " + table + @" p
                JOIN tbl_user u ON u.row_id = p.row_id
                JOIN tbl_user v ON v.row_id = p.view_row_id
                LEFT JOIN tbl_group g ON g.group_id = v.group_id
                WHERE u.user_id = @user_id
                ORDER BY g.group_name, v.user_name", new { user_id });
        }
    }
}
