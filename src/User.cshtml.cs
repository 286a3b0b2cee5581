#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Admin/Views/User/User.cshtml")]
    public class _Page_Areas_Admin_Views_User_User_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {

#line hidden

public _Page_Areas_Admin_Views_User_User_cshtml()
        {
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 4 "..\..\..\Areas\Admin\Views\User\User.cshtml"
  
    ViewBag.Title = "User";
    Layout = "~/Areas/Admin/Views/Shared/_LayoutAdmin.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"https://cdn.datatables.net/1.10.23/css/jquery.dataTables.min.css\"");

WriteLiteral(" />\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"//code.jquery.com/ui/1.12.1/themes/base/jquery-ui.css\"");

WriteLiteral(">\r\n<link");

WriteAttribute("href", Tuple.Create(" href=\"", 292), Tuple.Create("\"", 327),
Tuple.Create(Tuple.Create("", 299), Tuple.Create<System.Object, System.Int32>(Href("~/assets/css/select2.min.css")
, 299), false)
);

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" />\r\n<style>\r\n    .dataTables_wrapper .dataTables_paginate .paginate_button:ho" +
"ver {\r\n        background: #00BAF2;\r\n    }\r\n\r\n    /*below block of css for ch" +
"ange style when active*/\r\n\r\n    /*.dataTables_wrapper .dataTables_paginate .p" +
"aginate_button:active {\r\n        background: none;\r\n        color: black !imp" +
"ortant;\r\n    }*/\r\n\r\n    .dataTables_filter {\r\n        display: none;\r\n    }\r\n\r\n" +
"    .dataTables_wrapper.no-footer .dataTables_scrollBody {\r\n        border-bot" +
"tom: none !important;\r\n    }\r\n\r\n    table.dataTable thead th, table.dataTable" +
" thead td {\r\n        padding: 3px 5px;\r\n        border-bottom: 1px solid #111;" +
"\r\n    }\r\n</style>\r\n<style");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(">\r\n\r\n    .my-legend .legend-scale ul li {\r\n        display: inline-block;\r\n   " +
"     font-size: 80%;\r\n        list-style: none;\r\n        line-height: 18px;\r\n   " +
"     vertical-align: text-top;\r\n    }\r\n\r\n    .my-legend ul.legend-labels li spa" +
"n {\r\n        display: inline-block;\r\n        height: 16px;\r\n        width: 20p" +
"x;\r\n        margin-right: 5px;\r\n        margin-left: 10px;\r\n        border: 1p" +
"x solid #999;\r\n    }\r\n\r\n    #tblUsers_wrapper th {\r\n        text-align: left;\r\n   " +
"}\r\n\r\n    #tblUsers_wrapper tr td:nth-child(1) {\r\n        width: 250px;\r\n    }\r\n" +
"\r\n    #tblUsers_wrapper tr td:nth-child(2) {\r\n        width: 250px;\r\n    }\r\n\r\n  " +
"  #tblUsers tr td:nth-child(1) {\r\n        width: 250px;\r\n    }\r\n\r\n    #tblUsers" +
" tr td:nth-child(2) {\r\n        width: 250px;\r\n    }\r\n</style>\r\n<div");

WriteLiteral(" class=\"main_block mt-1\"");

WriteLiteral(">\r\n\r\n    <div");

WriteLiteral(" class=\"row mt-1\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"d-flex justify-content-end\"");

WriteLiteral(">\r\n                <ul");

WriteLiteral(" class=\"add_people\"");

WriteLiteral(">\r\n                    <li>add</li>\r\n                    <li>");

            
            #line 119 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("User", "Index", "User", new { area = "Admin" }, new { @class = "active" }));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                    <li>");

            
            #line 120 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("Group", "Index", "Group", new { area = "Admin" }, null));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                    <li>");

            
            #line 121 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("Priority", "Priority", "DataMaster", new { area = "Admin" }, null));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                    <li>");

            
            #line 122 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("Permission", "Permissions", "User", new { area = "Admin" }, null));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                    <li>");

            
            #line 123 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("Team View", "TeamViewPermissions", "User", new { area = "Admin" }, null));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                    <li>");

            
            #line 124 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("Support Email", "SupportEmailList", "DataMaster", new { area = "Admin" }, null));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                    <li>");

            
            #line 125 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("Transfer Ticket", "TransferTicket", "DataMaster", new { area = "Admin" }, null));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                    <li>");

            
            #line 126 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                   Write(Html.ActionLink("Client Ticket Permissions", "TicketAccessPermissions_Client", "User", new { area = "Admin" }, null));

            
            #line default
            #line hidden
WriteLiteral("</li>\r\n                </ul>\r\n            </div>\r\n        </div>\r\n    </" +
"div>\r\n\r\n\r\n    <div");

WriteLiteral(" class=\"users_wrapper mt-1\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"mt-1 d-flex align-items-center justify-content-between\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" class=\"btn add_new_btn ml-0\"");

WriteLiteral(" onclick=\"addnew();\"");

WriteLiteral(">Add New</button>\r\n            <div");

WriteLiteral(" class=\'my-legend\'");

WriteLiteral(" style=\"float:right\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\'legend-scale\'");

WriteLiteral(">\r\n                    <ul");

WriteLiteral(" class=\'legend-labels\'");

WriteLiteral(" style=\"margin:0\"");

WriteLiteral(">\r\n                        <li><span");

WriteLiteral(" style=\'background:#ffffff;\'");

WriteLiteral("></span></li>\r\n                        <li>Active</li>\r\n                  " +
"      <li><span");

WriteLiteral(" style=\'background:#cccccc;\'");

WriteLiteral("></span></li>\r\n                        <li>Deactive</li>\r\n                  " +
"  </ul>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <" +
"div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(" id=\"divdata\"");

WriteLiteral(" style=\"padding-top:50px\"");

WriteLiteral(">\r\n\r\n        </div>\r\n    </div>\r\n\r\n</div>\r\n\r\n\r\n<div");

WriteLiteral(" id=\"dvaddnew\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <br />\r\n    <div");

WriteLiteral(" class=\"form-horizontal\"");

WriteLiteral(" style=\"width:95%\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 153 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.Label("Email", new { @class = "col-form-label" }));

            
            #line default
            #line hidden
WriteLiteral("<span> *</span>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 155 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.TextBox("txtuserid", "", new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 158 "..\..\..\Areas\Admin\Views\User\User.cshtml"
       Write(Html.Label("Name*", new { @class = "col-sm-3 col-form-label" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 160 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.TextBox("txtusername", "", new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 163 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.Label("Mobile", new { @class = "col-form-label" }));

            
            #line default
            #line hidden
WriteLiteral("<span> *</span>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 165 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.TextBox("txtmobile", "", new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n        ");

WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 168 "..\..\..\Areas\Admin\Views\User\User.cshtml"
       Write(Html.Label("Group*", new { @class = "col-sm-3 col-form-label" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 170 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.DropDownList("ddlgroup", Enumerable.Empty<SelectListItem>(), new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 173 "..\..\..\Areas\Admin\Views\User\User.cshtml"
       Write(Html.Label("Role*", new { @class = "col-sm-3 col-form-label" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 175 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.DropDownList("ddlrole", Enumerable.Empty<SelectListItem>(), new { @class = "form-control", onchange = "rolechanged();" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 178 "..\..\..\Areas\Admin\Views\User\User.cshtml"
       Write(Html.Label("Brand*", new { @class = "col-sm-3 col-form-label" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">              \r\n");

WriteLiteral("                    ");

            
            #line 180 "..\..\..\Areas\Admin\Views\User\User.cshtml"
               Write(Html.DropDownList("ddlbrand", Enumerable.Empty<SelectListItem>(), new { @class = "form-control", style = "width:100%" }));

            
            #line default
            #line hidden
WriteLiteral("                  \r\n                    <span");

WriteLiteral(" id=\"spnddlbrand\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 183 "..\..\..\Areas\Admin\Views\User\User.cshtml"
       Write(Html.Label("Searching Level", new { @class = "col-sm-3 col-form-label" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"col-sm-9\"");

WriteLiteral(">\r\n                ");

WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 185 "..\..\..\Areas\Admin\Views\User\User.cshtml"
           Write(Html.DropDownList("ddlsearchlvl", new List<SelectListItem>() {
                new SelectListItem() {
                                Text = "My/Assigned Tickets", Value = "0", Selected = true
                                },
                                new SelectListItem() {
                                    Text = "Participated Tickets", Value = "1"
                                },
                                new SelectListItem() {
                                    Text = "All Tickets", Value = "2"
                                }
                               }
        ,
new { @class = "form-control" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                <span");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(" class=\"text-danger\"");

WriteLiteral("></span>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" id=\"divConfirm\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral("></div>\r\n<div");

WriteLiteral(" id=\"dialog\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" id=\"divdataper\"");

WriteLiteral("></div>\r\n</div>\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdnrowid\"");

WriteLiteral(" value=\"0\"");

WriteLiteral(" />\r\n");

WriteLiteral("\r\n\r\n\r\n\r\n");

DefineSection("scripts", () => {

WriteLiteral("\r\n\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n\r\n    $(document).ready(function () {\r\n        bindmaster();\r\n    });\r\n\r\n" +
"\r\n    function bindmaster() {\r\n\r\n        $.ajax({\r\n            type: \"POST\",\r\n      " +
"      url: \'");

            
            #line 240 "..\..\..\Areas\Admin\Views\User\User.cshtml"
             Write(Url.Action("DropDownControl", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral(@"',//""User/DropDownControl"",
            dataType: ""json"",
            contentType: ""application/json"",
            success: function (res) {

                var group = res.grouplist;
                $(""#ddlgroup"").empty();
                $(""#ddlgroup"").append($(""<option></option>"").val('0').html('-- Select --'));
                $.each(group, function (data, value) {

                    $(""#ddlgroup"").append($(""<option></option>"").val(value.group_id).text(value.group_name));
                })

                var role = res.rolelist;

                $(""#ddlrole"").empty();
                $(""#ddlrole"").append($(""<option></option>"").val('0').html('-- Select --'));
                $.each(role, function (data, value) {

                    $(""#ddlrole"").append($(""<option></option>"").val(value.role_id).text(value.role_name));
                });

                var brand = res.brandlist;

                $(""#ddlbrand"").empty();
                $(""#ddlbrand"").append($(""<option></option>"").val('0').html('-- Select --'));
                $.each(brand, function (data, value) {

                    $(""#ddlbrand"").append($(""<option></option>"").val(value.brand_" +
"id).text(value.brand_name));\r\n                });\r\n                $(\"#ddlbrand\"" +
").select2();\r\n\r\n\r\n                getdata();\r\n            },\r\n            failur" +
"e: function (response) {\r\n                alert(response.responseText);\r\n        " +
"    },\r\n            error: function (response) {\r\n                alert(response.responseT" +
"ext);\r\n            }\r\n\r\n        });\r\n        }\r\n\r\n\r\n        function rolechan" +
"ged() {\r\n            if ($(\"#ddlrole\").val() == \"4\") {\r\n                $(\"#ddl" +
"brand\").prop(\"disabled\", false);\r\n            }\r\n            else {\r\n          " +
"      $(\"#ddlbrand\").val(\"0\");\r\n                $(\'#ddlbrand\').select2().trigger(\'c" +
"hange\');\r\n                $(\"#ddlbrand\").prop(\"disabled\", true);\r\n            }\r" +
"\n        }\r\n\r\n\r\n\r\n    function getdata() {\r\n        //\r\n        $.ajax(\r\n    " +
"        {\r\n                type: \"GET\", //HTTP POST Method\r\n                dat" +
"aType: \'json\',\r\n                url: \'");

                 Write(Url.Action("GetUser", "User", new { area = "Admin" }));

WriteLiteral("\',\r\n                success: function (jsonmain) {\r\n                    " +
"if (jsonmain.ErrorMessage) {\r\n                        alert(jsonmain.ErrorMess" +
"age);\r\n                        return;\r\n                    } else {\r\n\r\n       " +
"                 var json = null;\r\n                        var filterval = -1;\r" +
"\n                        if ($(\"#filter\").length) {\r\n                          " +
"  if ($(\"#filter\")[0].selectedIndex > 0) {\r\n                                if ($" +
"(\"#filter option:selected\").text().toLowerCase() == \"re-verify\") {\r\n          " +
"                          filterval = $(\"#filter\").val();\r\n                    " +
"                json = jsonmain.filter(function (n, i) {\r\n                       " +
"                 return n.IsEmailVerified == \"0\";\r\n                              " +
"  });\r\n                                }\r\n\r\n                            }\r\n      " +
"                      else {\r\n                                json = jsonmain;\r\n  " +
"                          }\r\n                        }\r\n                        else" +
" {\r\n                            json = jsonmain;\r\n                        }\r\n\r\n     " +
"                   var table = \"<table id=\'tblUsers\' class=\'table thead_row\'> <thead" +
"><tr><th>User ID</th><th>Name</th><th>Group</th><th>Role</th><th>Status</th><th" +
">Created</th><th>Edit</th><th>Permission</th><th>Team View</th></tr></thead><tbod" +
"y>\";\r\n                        for (var i = 0; i < json.length; i++) {\r\n\r\n       " +
"                     var row = \"\";\r\n                            row = \"<tr \" + (json" +
"[i].IsActive == \"1\" ? \"\" : \"style=\'background-color:#cccccc\'\") + \" rowid=\'\" + htmlEncode(json[i" +
"].row_id) + \"\' status=\'\" + htmlEncode(json[i].status_flag) + \"\' password=\'\" + htmlEncode(json[i].password) + \"" +
"\' groupid=\'\" + htmlEncode(json[i].group_id) + \"\' roleid=\'\" + htmlEncode(json[i].role_id) + \"\' mobile=\'\" + "
+ "htmlEncode(json[i].mobileno) + \"\' flgactive=\'\" + htmlEncode(json[i].IsActive) + \"\' isgrouphead=\'\" + htmlEncode(json[i]." +
"isgrouphead) + \"\' user_id=\'\" + htmlEncode(json[i].user_id) + \"\' user_name=\'\" + htmlEncode(json[i].user_name) " +
"+ \"\' brand_id=\'\" + htmlEncode(json[i].brand_id) +\"\'>\";\r\n\r\n                            row += " +
"\"<td>\" + htmlEncode(json[i].user_id) + \"</td>\";\r\n                            row += \"<td>\" + " +
"htmlEncode(json[i].user_name) + \"</td>\";\r\n                            row += \"<td>\" + htmlEncode(json[i" +
"].group_name) + \"</td>\";\r\n                            row += \"<td>\" + htmlEncode(json[i].role_" +
"name) + \"</td>\";\r\n                            row += \"<td>\" + (json[i].IsEmailVerif" +
"ied == \"1\" ? \"Verified\" : \"<input type=\'button\' value=\'Re-Verify\' onclick=\'ResendVerifi" +
"cation(this);\' class=\'btn btn-link action_btn\' >\") + \"</td>\";\r\n                  " +
"          row += \"<td>\" + htmlEncode(json[i].created) + \"</td>\";\r\n                           " +
" row += \"<td><input type=\'button\' value=\'Edit\' onclick=\'update(this);\' class=\'btn btn-l" +
"ink action_btn\'></td>\";\r\n                            row += \"<td><input type=\'but" +
"ton\' value=\'Permission\' onclick=\'vwper(this);\' class=\'btn btn-link action_btn\'></td>" +
"\";\r\n                            row += \"<td><input type=\'button\' value=\'Team View\' on" +
"click=\'vwticketper(this);\' class=\'btn btn-link action_btn\'></td>\";\r\n            " +
"                row += \"</tr>\";\r\n                            table += row;\r\n\r\n   " +
"                     }\r\n\r\n                        table += \"</tbody>\";\r\n         " +
"               table += \"</table>\";\r\n                        $(\"#divdata\").html(" +
"table);\r\n                        \r\n\r\n                        var otable = $(\'" +
"#tblUsers\').DataTable({\r\n\r\n                            //\'destroy\': true,\r\n  " +
"                          \"paging\": true,\r\n                            \'info\': fa" +
"lse,\r\n                            \"scrollY\": \'50vh\',\r\n                            " +
"\'order\': [[1, \"desc\"]],\r\n                            \'columnDefs\': [{\r\n            " +
"                    \'targets\': [2,3,4,5,6,7,8],\r\n                                \'o" +
"rderable\': false,\r\n                            }],\r\n                            " +
"\"oLanguage\": {\r\n                                \"sEmptyTable\": \"No ticket avilabl" +
"e\"\r\n                            },\r\n                            language: {\r\n  " +
"                              paginate: {\r\n                                    nex" +
"t: \'&#8594;\', // or \'→\'\r\n                                    previous: \'&#8592;\' " +
"// or \'←\'\r\n                                }\r\n                            }\r\n      " +
"                  });\r\n\r\n                        $(\'#txtsearch\').off(\'keyup\').on(\'keyup\', functi" +
"on () {\r\n                            otable.search($(\'#txtsearch\').val()).draw();\r\n" +
"                        });\r\n\r\n                        if ($(\"#filter\").length ==" +
" 0) {\r\n                            var arr = [\r\n                                {" +
" val: -1, text: \'--Select--\' },\r\n                                { val: 0, text: " +
"\'Re-verify\' }\r\n                            ];\r\n\r\n                            var labe" +
"l = $(\"<label style=\'padding-left:20px\';>\").text(\"Filter : \").appendTo(\'#tblUsers_len" +
"gth\');\r\n                            var sel = $(\"<select id=\'filter\'>\").appendTo(label" +
");\r\n\r\n                            $(sel).on(\'change\', function () {\r\n              " +
"                  //alert(this.value);\r\n                                getdata();\r" +
"\n                            });\r\n\r\n                            $(arr).each(funct" +
"ion () {\r\n                                if (this.val == filterval) {\r\n           " +
"                         sel.append($(\"<option selected>\").attr(\'value\', this.val).te" +
"xt(this.text));\r\n                                }\r\n                               " +
" else {\r\n                                    sel.append($(\"<option>\").attr(\'value\', th" +
"is.val).text(this.text));\r\n                                }\r\n                      " +
"      });\r\n\r\n                        }\r\n                        else {\r\n      " +
"                      //$(\"#filter\")\r\n                        }\r\n\r\n                   " +
" }\r\n                }\r\n            });\r\n    }\r\n\r\n\r\n\r\n\r\n\r\n    //to check all field" +
"s where user enter correct or not\r\n    // if not entered correct ,it will preven" +
"t to sumbit form\r\n    function ValidateUser() {\r\n        event = event || window" +
".event || event.srcElement;\r\n        var return_val = true;\r\n\r\n        if (");


WriteLiteral("$(\'#txtuserid\').val().trim() == \'\') {\r\n            $(\'#txtuserid\').next" +
"(\'span\').text(\'Please enter Email\').show();\r\n            return_val = false;\r\n  " +
"      } else {\r\n            $(\'#txtuserid\').next(\'span\').hide();\r\n            " +
"if (fnValidateEmail($(\'#txtuserid\').val().trim()) == false) {\r\n                $(" +
"\'#txtuserid\').next(\'span\').text(\'Please enter valid Email\').show();\r\n              " +
"  return_val = false;\r\n            } else {\r\n                $(\'#txtuserid\').nex" +
"t(\'span\').text(\'Please enter Email\').hide();\r\n            }\r\n        }\r\n\r\n\r\n      " +
"  if ($(\'#txtusername\').val().trim() == \'\') {\r\n            $(\'#txtusername\').nex" +
"t(\'span\').text(\'Please enter user name\').show();\r\n            return_val = false;" +
"\r\n        } else {\r\n            $(\'#txtusername\').next(\'span\').hide();\r\n        " +
"}\r\n\r\n        //\r\n        //if ($(\'#txtPassword\').val().trim() == \'\') {\r\n        " +
"//    $(\'#txtPassword\').next(\'span\').text(\'Please enter password\').show();\r\n      " +
"  //    return_val = false;\r\n        //} else {\r\n        //    $(\'#txtPassword\'" +
").next(\'span\').hide();\r\n        //    //if (PasswordStrengthCheck($(\'#Password\')" +
".val().trim()) == false) {\r\n        //    //    return_val = false;\r\n        //    /" +
"/}\r\n        //}\r\n\r\n        if ($(\'#ddlgroup\').val().trim() == \'0\') {\r\n        " +
"    $(\'#ddlgroup\').next(\'span\').text(\'Please select group\').show();\r\n            " +
"return_val = false;\r\n        } else {\r\n            $(\'#ddlgroup\').next(\'span\').h" +
"ide();\r\n        }\r\n\r\n        if ($(\'#ddlrole\').val().trim() == \'0\') {\r\n        " +
"    $(\'#ddlrole\').next(\'span\').text(\'Please select role\').show();\r\n                " +
"return_val = false;\r\n        } else {\r\n            $(\'#ddlrole\').next(\'span\').hid" +
"e();\r\n        }\r\n\r\n        if ($(\"#ddlrole\").val() == \"4\") {\r\n            if ($" +
"(\'#ddlbrand\').val().trim() == \'0\') {\r\n                //$(\'#ddlassignee\').next(\'" +
"span\').text(\'Please select assignee\').show();\r\n                $(\'#spnddlbrand\')" +
".text(\'Please select brand\').show();\r\n                return_val = false;\r\n       " +
"     } else {\r\n                $(\'#spnddlbrand\').hide();\r\n            }\r\n        }" +
"\r\n\r\n        if (!return_val) {\r\n            event.preventDefault();\r\n            r" +
"eturn false;\r\n        }\r\n    }\r\n\r\n\r\n\r\n    function fnValidateEmail(email) {\r\n        " +
"var expr = /^([\\w-\\.]+)");

WriteLiteral("@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1" +
",3})(\\]?)$/;\r\n        return expr.test(email);\r\n    };\r\n\r\n    function NumericO" +
"nly(e) {\r\n        var regex = new RegExp(\"^[0-9]+$\");\r\n        var str = String.f" +
"romCharCode(!e.charCode ? e.which : e.charCode);\r\n        if (regex.test(str)) {" +
"\r\n            return true;\r\n        }\r\n        e.preventDefault();\r\n        ret" +
"urn false;\r\n    };\r\n\r\n\r\n\r\n    function save() {\r\n\r\n        if (ValidateUse" +
"r() == false) {\r\n            return false;\r\n        }\r\n\r\n        $.ajax(\r\n   " +
"         {\r\n                type: \"POST\", //HTTP POST Method\r\n                url:" +
" \'");


            
            #line 529 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                 Write(Url.Action("AddUser", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral("\', // Controller/View\r\n                data: { //Passing data\r\n              " +
"      rowid: $(\"#hdnrowid\").val(),\r\n                    userid: $(\"#txtuserid\")." +
"val(), //Reading text box values using Jquery\r\n                    //password:" +
" $(\"#txtPassword\").val(),\r\n                    username: $(\"#txtusername\").val(" +
"),\r\n                    roleid: $(\"#ddlrole\").val(),\r\n                    groupid" +
": $(\"#ddlgroup\").val(),\r\n                    mobileno: $(\"#txtmobile\").val(),\r\n     " +
"               //isgrouphead: $(\"input[type=checkbox]\").is(\":checked\") ? 1 : 0\r" +
"\n                    isgrouphead: $(\"#ddlsearchlvl\").val(),\r\n                 " +
"   brand_id: $(\"#ddlbrand\").val()\r\n                },\r\n                success: fu" +
"nction (response) {\r\n                    if (response.ErrorMessage) {\r\n             " +
"           alert(response.ErrorMessage);\r\n                        return;\r\n      " +
"              } else {\r\n\r\n                        $(\"#dvaddnew\").dialog(\"close\");\r\n   " +
"                     //window.location.href = \'");


            
            #line 555 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                                          Write(Url.Action("Index", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n                        getdata();\r\n\r\n                    }\r\n             " +
"   }\r\n\r\n            });\r\n\r\n    }\r\n\r\n\r\n\r\n    function addnew() {\r\n\r\n        $(\"#hdnr" +
"owid\").val(\'0\');\r\n        $(\"#txtuserid\").val(\'\');\r\n        $(\"#txtusername\").val(\'" +
"\');\r\n        $(\"#txtmobile\").val(\'\');\r\n        //$(\"#txtPassword\").val(\'\');\r\n        " +
"$(\"#ddlrole\").val(\'0\');\r\n        $(\"#ddlgroup\").val(\'0\');\r\n        var width = $(w" +
"indow).width();\r\n        $(\"#txtuserid\").prop(\"disabled\", false);\r\n        $(\"#" +
"ddlbrand\").prop(\"disabled\", true);\r\n        $(\"#ddlsearchlvl\").val(\'0\');\r\n\r\n        $" +
"(\"#dvaddnew\").dialog({\r\n            title: \"Add/Edit\",\r\n            width: width -" +
" (width * 0.55),\r\n            modal: true,\r\n            position: {\r\n             " +
"   my: \"top+30px\",\r\n                at: \"top+30px\",\r\n                of: window,\r\n" +
"                collision: \"none\"\r\n            }\r\n            , buttons: {\r\n\r\n    " +
"            \"Save\": function () {\r\n                    save();\r\n                },\r" +
"\n                \"Cancel\": function () {\r\n                    $(this).dialog(\"cl" +
"ose\");\r\n                }\r\n            }\r\n        });\r\n\r\n        $(\'.ui-dialog .ui-d" +
"ialog-buttonpane .ui-dialog-buttonset\').css(\'float\', \'right\');\r\n\r\n    }\r\n\r\n    functi" +
"on ResendVerification(sender) {\r\n        $.ajax(\r\n            {\r\n                " +
"type: \"POST\", //HTTP POST Method\r\n                url: \'");


            
            #line 599 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                 Write(Url.Action("ResendVerification", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral("\', // Controller/View\r\n                data: {\r\n                    user" +
"id: $(sender).closest(\'tr\').attr(\'user_id\')\r\n                },\r\n                su" +
"ccess: function (response) {\r\n                    if (response.ErrorMessage) {\r" +
"\n                        alert(response.ErrorMessage);\r\n                        r" +
"eturn;\r\n                    } else {\r\n\r\n                        alert(response.S" +
"uccessMsg);\r\n                    }\r\n                },\r\n                error: OnErro" +
"r\r\n\r\n            });\r\n    }\r\n\r\n        function update(sender) {\r\n          \r\n   " +
"     $(\"#hdnrowid\").val($(sender).closest(\'tr\').attr(\'rowid\'));\r\n        $(\"#txtu" +
"serid\").val($(sender).closest(\'tr\').find(\'td:eq(0)\').text());\r\n        $(\"#txtus" +
"ername\").val($(sender).closest(\'tr\').find(\'td:eq(1)\').text());\r\n        $(\"#txtm" +
"obile\").val($(sender).closest(\'tr\').attr(\'mobile\'));\r\n        $(\"#ddlrole\").val(" +
"$(sender).closest(\'tr\').attr(\'roleid\'));\r\n            $(\"#ddlgroup\").val($(sender)" +
".closest(\'tr\').attr(\'groupid\'));\r\n            $(\"#ddlbrand\").val($(sender).closest" +
"(\'tr\').attr(\'brand_id\'));\r\n            $(\'#ddlbrand\').select2().trigger(\'change\');\r\n" +
"        var flgactive = $(sender).closest(\'tr\').attr(\'flgactive\');\r\n            /" +
"/$(\"input[type=checkbox]\").prop(\'checked\', $(sender).closest(\'tr\').attr(\'isgrouphead" +
"\') == \"true\" ? true : false);\r\n\r\n            $(\"#ddlsearchlvl\").val($(sender)" +
".closest(\'tr\').attr(\'isgrouphead\'));\r\n        var width = $(window).width();\r\n\r\n    " +
"        $(\"#txtuserid\").prop(\"disabled\", true);\r\n            rolechanged();\r\n\r\n  " +
"      $(\"#dvaddnew\").dialog({\r\n            title: \"Users\",\r\n            width: wi" +
"dth - (width * 0.55),\r\n            modal: true,\r\n            position: {\r\n        " +
"        my: \"top+30px\",\r\n                at: \"top+30px\",\r\n                of: window" +
",\r\n                collision: \"none\"\r\n            }\r\n            , buttons: {\r\n  " +
"              \"Activate\": function () {\r\n\r\n                        $(\"#divConfirm\")." +
"html(\"<div style=\'font-size: 0.9rem; font-weight: 600; text-align: center;\'>You are" +
" going to activate user.<br/>Do you want to continue ?</div>\");\r\n\r\n              " +
"      $(\"#divConfirm\").dialog({\r\n                        \"modal\": true,\r\n         " +
"               \"width\": \"320\",\r\n                        \"height\": \"200\",\r\n     " +
"                   \"title\": \"Message :\",\r\n                        close: function" +
" () {\r\n                            $(\"#divConfirm\").dialog(\'destroy\');\r\n            " +
"            },\r\n                        buttons: [{\r\n                            text" +
": \'Yes\',\r\n                            class: \'btn-primary\',\r\n                    " +
"        click: function () {\r\n                                $(\"#divConfirm\").dial" +
"og(\'close\');\r\n\r\n\r\n                                active();\r\n                            " +
"}\r\n                        },\r\n                        {\r\n                      " +
"      text: \'No\',\r\n                            class: \'btn-primary\',\r\n              " +
"              click: function () {\r\n                                $(\"#divConfir" +
"m\").dialog(\'close\');\r\n                            }\r\n                        }]\r\n  " +
"                  });\r\n\r\n                },\r\n                \"Deactivate\": functio" +
"n () {\r\n                    $(\"#divConfirm\").html(\"<div style=\'font-size: 0.9rem; fon" +
"t-weight: 600; text-align: center;\'>You are going to Deactivate user.<br/>Do y" +
"ou want to continue ?</div>\");\r\n\r\n                    $(\"#divConfirm\").dialog({" +
"\r\n                        \"modal\": true,\r\n                        \"width\": \"320\",\r" +
"\n                        \"height\": \"200\",\r\n                        \"title\": \"Messa" +
"ge :\",\r\n                        close: function () {\r\n                            $" +
"(\"#divConfirm\").dialog(\'destroy\');\r\n                        },\r\n                 " +
"       buttons: [{\r\n                            text: \'Yes\',\r\n                     " +
"       class: \'btn-primary\',\r\n                            click: function () {\r\n " +
"                               $(\"#divConfirm\").dialog(\'close\');\r\n              " +
"                  deactive();\r\n                            }\r\n                   " +
"     },\r\n                        {\r\n                            text: \'No\',\r\n       " +
"                     class: \'btn-primary\',\r\n                            click: fun" +
"ction () {\r\n                                $(\"#divConfirm\").dialog(\'close\');\r\n     " +
"                       }\r\n                        }]\r\n                    });\r\n  " +
"              },\r\n                \"Save\": function () {\r\n                    upd" +
"ateuser();\r\n                },\r\n                \"Cancel\": function () {\r\n           " +
"         $(this).dialog(\"close\");\r\n                }\r\n            }\r\n        });");

WriteLiteral(@"
            //flgactive = 0;

            $('.ui-dialog .ui-dialog-buttonpane .ui-dialog-buttonset').css('float', 'none');

            $('.ui-dialog-buttonpane').find('button:contains(""Save"")').css('float', 'right');
            $('.ui-dialog-buttonpane').find('button:contains(""Cancel"")').css('float', 'right');

            //flgactive
            //----active
            $('.ui-dialog-buttonpane').find('button:contains(""Activate"")').css('float', 'left');
            $('.ui-dialog-buttonpane').find('button:contains(""Deactivate"")').css('float', 'left');
            if (flgactive == ""false"") {
                $('.ui-dialog-buttonpane').find('button:contains(""Activate"")').css('display', '');
                $('.ui-dialog-buttonpane').find('button:contains(""Deactivate"")').css('display', 'none');
            }
            else {
                $('.ui-dialog-buttonpane').find('button:contains(""Activate"")').css('display', 'none');
                $('.ui-dialog-buttonpane').find('button:contains(""Deactivate"")').css('display', '');
            }
        }

        function active() {
            $.ajax(
            {
                type: ""POST"",
                url: '");


            
            #line 819 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                 Write(Url.Action("activateuser", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral(@"',
                data: {
                    rowid: $(""#hdnrowid"").val()
                },
                    success: function (response) {

                    if (response.ErrorMessage) {
                        alert(response.ErrorMessage);
                        return;
                    } else {

                        $(""#dvaddnew"").dialog(""close"");
                        $(""#tblUsers"").find(""tbody"").eq(0).find(""tr"").each(function () {
                            if ($(this).attr(""rowid"") == $(""#hdnrowid"").val()) {
                                $(this).attr(""flgactive"", ""true"");
                                $(this).css(""background-color"", ""#ffffff"");
                            }
                        });

                        $('.ui-dialog-buttonpane').find('button:contains(""Active"")').css('display', 'none');
                        $('.ui-dialog-buttonpane').find('button:contains(""DeActive"")').css('display', '');

                        //alert(response.SuccessMessage);
                    }
                }

            });
        }

        function deactive() {
             $.ajax(
            {
                type: ""POST"",
                url: '");


            
            #line 859 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                 Write(Url.Action("deactivateuser", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral(@"',
                data: {
                    rowid: $(""#hdnrowid"").val()
                },
                    success: function (response) {

                    if (response.ErrorMessage) {
                        alert(response.ErrorMessage);
                        return;
                    } else {
                        $(""#dvaddnew"").dialog(""close"");
                        $(""#tblUsers"").find(""tbody"").eq(0).find(""tr"").each(function () {
                            if ($(this).attr(""rowid"") == $(""#hdnrowid"").val()) {
                                $(this).attr(""flgactive"", ""false"");
                                $(this).css(""background-color"", ""#cccccc"");

                            }
                        });

                        $('.ui-dialog-buttonpane').find('button:contains(""DeActive"")').css('display', 'none');
                        $('.ui-dialog-buttonpane').find('button:contains(""Active"")').css('display', '');

                        //alert(response.SuccessMessage);
                    }
                }

            });
        }



    function updateuser() {

        //
        if (ValidateUser() == false) {
            return false;
        }

       // var isgrouphead = $(""input[type=checkbox]"").is("":checked"") ? 1 : 0

        $.ajax(
            {
                type: ""POST"", //HTTP POST Method
                url: '");


            
            #line 904 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                 Write(Url.Action("UpdateUser", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral(@"', // Controller/View
                data: { //Passing data
                    rowid: $(""#hdnrowid"").val(),
                    userid: $(""#txtuserid"").val(), //Reading text box values using Jquery
                    //password: $(""#txtPassword"").val(),
                    username: $(""#txtusername"").val(),
                    roleid: $(""#ddlrole"").val(),
                    groupid: $(""#ddlgroup"").val(),
                    mobileno: $(""#txtmobile"").val(),
                    //isgrouphead: $(""input[type=checkbox]"").is("":checked"") ? 1 : 0
                    isgrouphead: $(""#ddlsearchlvl"").val(),
                    brand_id: $(""#ddlbrand"").val()
                },
                success: function (response) {
                    if (response.ErrorMessage) {
                        alert(response.ErrorMessage);
                        return;
                    } else {

                        $(""#dvaddnew"").dialog(""close"");
                        //window.location.href = '");


            
            #line 927 "..\..\..\Areas\Admin\Views\User\User.cshtml"
                                          Write(Url.Action("Index", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral(@"';
                        getdata();

                    }
                }

            });
    }

    function htmlEncode(value) {
        return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/""/g, '&quot;').replace(/'/g, '&#39;');
    }

    function vwper(sender) {
        var dwidth = $(window).width();
        var dheight = $(window).height();
        $(""#dialog"").dialog({
            title: ""Permission ("" + $(sender).closest('tr').attr('user_name')+"")"",
            width: dwidth - (dwidth * 0.55),
            modal: true,
            position: {
                my: ""top+30px"",
                at: ""top+30px"",
                of: window,
                collision: ""none""
            }
        });

        $.ajax({
                type: ""GET"", //HTTP POST Method
                dataType: 'json',
            url: '");


            
            #line 958 "..\..\..\Areas\Admin\Views\User\User.cshtml"
             Write(Url.Action("GetViewPermissionUser", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral(@"',
            data: { user_id: $(sender).closest('tr').attr('user_id')},
                success: function (json) {
                    if (json.ErrorMessage) {
                        alert(json.ErrorMessage);
                        return;
                    } else {

                        var table = ""<table id='tblViewPer' class='table thead_row'> <thead><tr><th>Group</th><th>Name</th></tr></thead><tbody>"";//<th>User ID</th>
                        for (var i = 0; i < json.length; i++) {

                            var row = """";
                            row = ""<tr>"";

                           // row += ""<td>"" + json[i].user_id + ""</td>"";
                            row += ""<td>"" + htmlEncode(json[i].group) + ""</td>"";
                            row += ""<td>"" + htmlEncode(json[i].user_name) + ""</td>"";

                            row += ""</tr>"";
                            table += row;
                        }

                        table += ""</tbody>"";
                        table += ""</table>"";
                        $(""#divdataper"").html(table);


                        var table = $('#tblViewPer').DataTable({
                            'destroy': true,
                            ""scrollY"": dheight - (dheight * 0.55),
                            ""paging"": false,
                            ""ordering"": false,
                            searching: false,
                            'info': false,
                            ""oLanguage"": {
                                ""sEmptyTable"": ""No record(s) found""
                            },
                            fixedHeader: true
                        });
                    }
                }
            });
    }

    function vwticketper(sender) {
        var width = $(window).width();
        var dheight = $(window).height();
        $(""#dialog"").dialog({
            title: ""Ticket Head ("" + $(sender).closest('tr').attr('user_name') + "")"",
            width: width - (width * 0.55),

            modal: true,
            position: {
                my: ""top+30px"",
                at: ""top+30px"",
                of: window,
                collision: ""none""
            }
        });

        $.ajax({
                type: ""GET"", //HTTP POST Method
                dataType: 'json',
            url: '");


            
            #line 1037 "..\..\..\Areas\Admin\Views\User\User.cshtml"
             Write(Url.Action("GetTeamViewUser", "User", new { area = "Admin" }));

            
            #line default
            #line hidden
WriteLiteral(@"',
            data: { user_id: $(sender).closest('tr').attr('user_id')},
                success: function (json) {
                    if (json.ErrorMessage) {
                        alert(json.ErrorMessage);
                        return;
                    } else {

                        var table = ""<table id='tblViewPer' class='table thead_row'> <thead><tr><th>Group</th><th>Name</th></tr></thead><tbody>"";//<th>User ID</th>
                        for (var i = 0; i < json.length; i++) {

                            var row = """";
                            row = ""<tr>"";

                           // row += ""<td>"" + json[i].user_id + ""</td>"";
                            row += ""<td>"" + htmlEncode(json[i].group) + ""</td>"";
                            row += ""<td>"" + htmlEncode(json[i].user_name) + ""</td>"";

                            row += ""</tr>"";
                            table += row;
                        }

                        table += ""</tbody>"";
                        table += ""</table>"";
                        $(""#divdataper"").html(table);


                        var table = $('#tblViewPer').DataTable({
                            'destroy': true,
                            ""scrollY"": dheight - (dheight * 0.55),
                            ""paging"": false,
                            ""ordering"": false,
                            searching: false,
                            'info': false,
                            ""oLanguage"": {
                                ""sEmptyTable"": ""No record(s) found""
                            },
                            fixedHeader: true
                        });
                    }
                }
            });
    }

    </script>
    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"https://cdn.datatables.net/1.10.23/js/jquery.dataTables.min.js\"");

WriteLiteral("></script>\r\n    <script");

WriteLiteral(" src=\"https://code.jquery.com/ui/1.12.1/jquery-ui.js\"");

WriteLiteral("></script>\r\n    <script");

WriteAttribute("src", Tuple.Create(" src=\"", 37511), Tuple.Create("\"", 37543),
Tuple.Create(Tuple.Create("", 37517), Tuple.Create<System.Object, System.Int32>(Href("~/assets/js/select2.min.js")
, 37517), false)
);

WriteLiteral("></script>\r\n");

});

        }
    }
}
#pragma warning restore 1591
