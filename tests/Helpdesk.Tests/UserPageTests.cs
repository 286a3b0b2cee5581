/*
 * Fetches the rendered Users page. It checks that the page carries the layout's jQuery ahead of
 * the page script, the table and search wiring, the error handler and the link to
 * TeamViewPermissions, and that select2 is served as a static file.
 */
using Xunit;

namespace Helpdesk.Tests
{
    public class UserPageTests
    {
        [Fact]
        public void UsersPageRendersInsideTheLayoutWithItsScripts()
        {
            string html = Site.GetText("/Admin/User");

            Assert.Contains("onclick=\"addnew();\">Add New</button>", html);
            Assert.Contains("$('#tblUsers').DataTable(", html);
            Assert.Contains("$('#txtsearch').off('keyup').on('keyup',", html); // one search handler, however often the table reloads
            Assert.Contains("id=\"txtsearch\"", html);
            Assert.Contains("function OnError(", html);
            Assert.Contains("href=\"/Admin/User/TeamViewPermissions\"", html);
            Assert.True(html.IndexOf("jquery.min.js") < html.IndexOf("bindmaster();"), "jQuery loads before the page's script");
            Assert.Contains("select2", Site.GetText("/assets/js/select2.min.js"));
        }
    }
}
