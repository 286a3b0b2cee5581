namespace Helpdesk.Models
{
    // The Users page's Add/Edit form (rowid, userid, username, roleid, groupid, mobileno, isgrouphead, brand_id).
    public class UserModel
    {
        public int RowId { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public int RoleId { get; set; }
        public int GroupId { get; set; }
        public string MobileNo { get; set; }
        public int IsGroupHead { get; set; }
        public int Brand_Id { get; set; }
    }
}
