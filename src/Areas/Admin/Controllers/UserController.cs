using System;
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
            if (!Request.IsAjaxRequest())
                return;
            filterContext.Result = Json(new { ErrorMessage = filterContext.Exception.Message }, JsonRequestBehavior.AllowGet);
            filterContext.ExceptionHandled = true;
        }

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
            var users = Db.Query(@"SELECT u.row_id, u.user_id, u.user_name, u.group_id, g.group_name, u.role_id, r.role_name,
                    u.mobileno, u.isgrouphead, u.brand_id, u.IsActive, u.IsEmailVerified, u.created
                FROM tbl_user u
                LEFT JOIN tbl_group g ON g.group_id = u.group_id
                LEFT JOIN tbl_role r ON r.role_id = u.role_id
                ORDER BY u.row_id");
            foreach (var user in users)
                user["created"] = ((DateTime)user["created"]).ToString("dd-MMM-yyyy hh:mm tt");
            return Json(users, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public JsonResult AddUser(UserModel user)
        {
            if (Db.Query("SELECT row_id FROM tbl_user WHERE user_id = @UserId", new { user.UserId }).Count > 0)
                return Json(new { ErrorMessage = "A user with the email " + user.UserId + " already exists." });

            Db.Execute(@"INSERT INTO tbl_user (user_id, user_name, group_id, role_id, mobileno, isgrouphead, brand_id, IsActive, IsEmailVerified, created)
                VALUES (@UserId, @UserName, @GroupId, @RoleId, @MobileNo, @IsGroupHead, @Brand_Id, 1, 0, datetime('now', 'localtime'))", user);
            return Json(new { SuccessMessage = "User added." });
        }

        [HttpPost]
        public JsonResult UpdateUser(UserModel user)
        {
            int changed = Db.Execute(@"UPDATE tbl_user SET user_name = @UserName, mobileno = @MobileNo, role_id = @RoleId,
                    group_id = @GroupId, isgrouphead = @IsGroupHead, brand_id = @Brand_Id
                WHERE row_id = @RowId", user);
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

        private JsonResult SetActive(int rowid, bool active)
        {
            if (Db.Execute("UPDATE tbl_user SET IsActive = @active WHERE row_id = @rowid", new { active, rowid }) == 0)
                return Json(new { ErrorMessage = "User not found." });
            return Json(new { SuccessMessage = active ? "User activated." : "User deactivated." });
        }
    }
}
