using System.Web.Mvc;

namespace Helpdesk.Areas.Admin.Controllers
{
    public class UserController : Controller
    {
        // GET: Admin/User
        public ActionResult Index()
        {
            return View("User");
        }
    }
}
