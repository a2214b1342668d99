/*
 * Renders a page for choosing which users get an email template's advanced mail settings, and for
 * saving that choice. The server writes four things: an optional user search bar, an empty
 * container that script later fills with a pickable user list, the users the model already flags
 * as chosen, and a hidden item template. In the browser, LoadPage fetches the user list, and
 * SelectUsers copies checked users into the chosen list through the template. The cross on an item
 * removes it, and Submit posts the TemplateSystemName and CCtoMe hidden fields with the user ids
 * from the chosen list's hidden inputs. The script array selectedItems tracks only the items added
 * by script during this page visit.
 */
namespace ASP {
    using System;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/EmailTemplate/ConfigureMultiSelectList.cshtml")]
    public class _Page_Views_EmailTemplate_ConfigureMultiSelectList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MailSettings.AdvanceMailSettingsModel> {
        
        
        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if the running application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the whole page in one pass, in document order; the C# blocks only decide what is
        /// written, and everything that happens after load comes from the script written at the
        /// end.
        /// </summary>
        public override void Execute() {
            WriteLiteral("\r\n");
            
            #line 2 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
  
    // Options for the Ajax form below: a post whose response replaces the element with id
    // MailSettings, showing the loading indicator at the start and hiding it on completion. The
    // Save button is of type button and calls Submit(), which posts on its own with $.ajax, so
    // saving from that button does not go through these options.
    AjaxOptions ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,        
        UpdateTargetId = "MailSettings",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            
            #line 14 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
  

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            
            #line 16 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
  
    // HideSearch comes from ViewBag as a dynamic value, so the test below is bound at run time
    // against whatever the controller set.
    var hideSearch = ViewBag.HideSearch;

            
            #line default
            #line hidden
            WriteLiteral("\r\n<div");
            WriteLiteral(" class=\"wrapper wrapper-content animated fadeInRight\"");
            WriteLiteral(">\r\n\r\n");
            
            #line 21 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
    // The search bar is written when HideSearch is null, empty or the string "false"; any other
    // string, such as "true", leaves it out. Its button and the Enter key in its input both call
    // LoadPage, which reads SearchUserName as the search text.
    if (string.IsNullOrEmpty(hideSearch) || hideSearch == "false")
    {

            
            #line default
            #line hidden
            WriteLiteral("        <div");
            WriteLiteral(" class=\"ibox-content m-b-sm border-bottom\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"row\"");
            WriteLiteral(" id=\"srchArea\"");
            WriteLiteral(">\r\n                <div");
            WriteLiteral(" class=\"col-md-12\"");
            WriteLiteral(">\r\n                    <div");
            WriteLiteral(" class=\"input-group\"");
            WriteLiteral(" id=\"adv-search\"");
            WriteLiteral(">\r\n                        <div");
            WriteLiteral(" class=\"full_width_input\"");
            WriteLiteral(">\r\n                            <input");
            WriteLiteral(" class=\"form-control searchText\"");
            WriteLiteral(" type=\"text\"");
            WriteLiteral(" placeholder=\"Search User by Name\"");
            WriteLiteral(" id=\"SearchUserName\"");
            WriteLiteral(" value=\"\"");
            WriteLiteral(" name=\"SearchUserName\"");
            WriteLiteral(">\r\n                        </div>\r\n                        <div");
            WriteLiteral(" class=\"input-group-btn\"");
            WriteLiteral(">\r\n                            <div");
            WriteLiteral(" class=\"btn-group\"");
            WriteLiteral(" role=\"group\"");
            WriteLiteral(">\r\n                                <button");
            WriteLiteral(" tabindex=\"-1\"");
            WriteLiteral(" onclick=\"LoadPage();\"");
            WriteLiteral(" class=\"btn btn-primary\"");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" id=\"SearchSubmit\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-search\"");
            WriteLiteral("></i></button>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");
            
            #line 51 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
    }

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n    <div");
            WriteLiteral(" class=\"row\"");
            WriteLiteral(">\r\n        <div");
            WriteLiteral(" class=\"col-lg-12\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"ibox\"");
            WriteLiteral(">\r\n                ");
            WriteLiteral("\r\n                <div");
            WriteLiteral(" class=\"ibox-content\"");
            WriteLiteral(">\r\n                    <div");
            // Starts empty; LoadPage fills it with the fetched user list, showing a loading
            // element until the response arrives. SelectUsers later reads the checked inputs named
            // UserName from whatever this container then holds.
            WriteLiteral(" id=\"MultiSelControlContainser\"");
            WriteLiteral(">   </div>\r\n\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n    <div");
            WriteLiteral(" class=\"row\"");
            WriteLiteral(">\r\n        <div");
            WriteLiteral(" class=\"col-lg-12\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"ibox\"");
            WriteLiteral(">\r\n");
            
            #line 91 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                
            
            #line default
            #line hidden
            
            #line 91 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                 // The using block writes the closing form tag when it ends after the buttons, so
                 // the hidden fields, the chosen list and the buttons all sit inside the form. The
                 // id AdvanceMailSettings is the selector the script hands to unobtrusive
                 // validation parsing.
                 using (Ajax.BeginForm("SaveAdvanceMailSettings", "EmailTemplate", ajaxOptions, new { @class = "form-horizontal", @id = "AdvanceMailSettings", name = "AdvanceMailSettings" }))
                {
                    

            
            #line default
            #line hidden
            
            #line 93 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
               // HiddenFor gives this field the id TemplateSystemName, which Submit reads with
               // jQuery to send the template name back unchanged.
               Write(Html.HiddenFor(m => m.TemplateSystemName));

            
            #line default
            #line hidden
            
            #line 93 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                                              
                    
            
            #line default
            #line hidden
            
            #line 94 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
               // Carried through the page untouched; Submit reads it by the id CCtoMe and posts it
               // back together with the chosen users.
               Write(Html.HiddenFor(m => m.CCtoMe));

            
            #line default
            #line hidden
            
            #line 94 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                               
            
            #line default
            #line hidden
            // The Add button calls SelectUsers, which copies each checked user from the loaded
            // list into the chosen list below.
            WriteLiteral("                    <div");
            WriteLiteral(" class=\"panel panel-body\"");
            WriteLiteral(">\r\n                        <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                            <div");
            WriteLiteral(" class=\"col-sm-12\"");
            WriteLiteral("><button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" onclick=\"SelectUsers();\"");
            WriteLiteral(" class=\"btn btn-primary pull-left\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-arrow-circle-o-down\"");
            WriteLiteral("></i> &nbsp;Add</button></div>\r\n                        </div>\r\n                        <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                            <div");
            WriteLiteral(" class=\"col-sm-12\"");
            // The chosen list scrolls vertically once it grows past 80 pixels, so a long selection
            // does not push the buttons down the page.
            WriteLiteral(" style=\"width:100%; display: inline-block; overflow-y: scroll; max-height: " +
"80px\"");
            WriteLiteral(" id=\"divSelectedItems\"");
            WriteLiteral(">\r\n                                <ul");
            WriteLiteral(" class=\"control-item-list\"");
            WriteLiteral(">\r\n");
            
            #line 100 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                    
            
            #line default
            #line hidden
            
            #line 100 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                     // Users already chosen for this template come from
                                     // Model.Users, keeping only those whose AdvanceSettingsFlag
                                     // is set; with none flagged, the list starts empty. These
                                     // items are not added to the script's selectedItems array, so
                                     // the duplicate check in SelectUsers does not see them.
                                     foreach (var user in Model.Users)
                                    {
                                        if (user.AdvanceSettingsFlag)
                                        {

            
            #line default
            #line hidden
            // Each item drawn here gets the fixed id ITEM_VALUE1; the cross handler looks that id
            // up in selectedItems, where these items are not stored, so a click just removes the
            // li.
            WriteLiteral("                                            <li");
            WriteLiteral(" class=\"control-item\"");
            WriteLiteral(" id=\"ITEM_VALUE1\"");
            WriteLiteral(">\r\n                                                <p>");
            
            #line 104 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                              // Write HTML-encodes the user name, matching what
                                              // HtmlEncode does for items added by script.
                                              Write(user.UserName);

            
            #line default
            #line hidden
            WriteLiteral("</p><span");
            WriteLiteral(" class=\"item-cross\"");
            WriteLiteral(">×</span>\r\n                                                <input");
            WriteLiteral(" class=\"UserListItem\"");
            WriteLiteral(" type=\"hidden\"");
            // The hidden input's id and name are "UsersList_" followed by UserId, and its value is
            // UserId, matching what the template yields for script-added items. For UserId 42 the
            // id and name are UsersList_42 and the value is 42, which Submit parses to the number
            // 42. The class UserListItem is what Submit collects by.
            WriteAttribute("id", Tuple.Create(" id=\"", 3425), Tuple.Create("\"", 3449)
            
            #line 105 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
, Tuple.Create(Tuple.Create("", 3430), Tuple.Create("UsersList_", 3430), true)
            
            #line 105 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
, Tuple.Create(Tuple.Create("", 3440), Tuple.Create<System.Object, System.Int32>(user.UserId
            
            #line default
            #line hidden
            , 3440), false)
            );
            WriteAttribute("name", Tuple.Create(" name=\"", 3450), Tuple.Create("\"", 3476)
            , Tuple.Create(Tuple.Create("", 3457), Tuple.Create("UsersList_", 3457), true)
            
            #line 105 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
, Tuple.Create(Tuple.Create("", 3467), Tuple.Create<System.Object, System.Int32>(user.UserId
            
            #line default
            #line hidden
            , 3467), false)
            );
            WriteAttribute("value", Tuple.Create(" value=\"", 3477), Tuple.Create("\"", 3494)
            
            #line 105 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
, Tuple.Create(Tuple.Create("", 3485), Tuple.Create<System.Object, System.Int32>(user.UserId
            
            #line default
            #line hidden
            , 3485), false)
            );
            WriteLiteral(">\r\n                                            </li>\r\n");
            
            #line 107 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                        }
                                    }

            
            #line default
            #line hidden
            WriteLiteral("                                </ul>\r\n                            </div>\r\n                        </div>\r\n\r\n                        <div");
            // Hidden template for a script-added item: ShowSingleSelectedItem copies its inner
            // HTML and replaces DISPLAY_NAME, ITEM_VALUE and ITEM_ID. Its own hidden input also
            // carries the class UserListItem with the value ITEM_ID, which Submit skips because
            // parseInt returns NaN for it.
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral(" id=\"divSelectedTemplate\"");
            WriteLiteral(">\r\n                            <li");
            WriteLiteral(" class=\"control-item\"");
            WriteLiteral(" id=\"ITEM_VALUE\"");
            WriteLiteral(">\r\n                                <p>DISPLAY_NAME</p><span");
            WriteLiteral(" class=\"item-cross\"");
            WriteLiteral(">×</span>\r\n                                <input");
            WriteLiteral(" class=\"UserListItem\"");
            WriteLiteral(" type=\"hidden\"");
            WriteLiteral(" id=\"UsersList_ITEM_ID\"");
            WriteLiteral(" name=\"UsersList_ITEM_ID\"");
            WriteLiteral(" value=\"ITEM_ID\"");
            WriteLiteral(">\r\n                            </li>\r\n                        </div>\r\n\r\n                        <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                            <div");
            WriteLiteral(" class=\"col-sm-12\"");
            WriteLiteral(">\r\n\r\n                                <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-white pull-right\"");
            // Cancel closes the window without sending anything to the server.
            WriteLiteral(" onclick=\"javascript: window.close();\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-ban\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 121 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                                                                                              // Button labels come from Localizer.T, with the
                                                                                                              // section name billing-config and the keys Cancel
                                                                                                              // and SaveSettings.
                                                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "Cancel"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                                <button");
            WriteLiteral(" type=\"button\"");
            // Save calls Submit instead of submitting the form, so the list of user ids is built
            // by script from the hidden inputs rather than from form field names.
            WriteLiteral(" onclick=\"Submit();\"");
            WriteLiteral(" class=\"btn btn-primary pull-right\"");
            WriteLiteral(" style=\"margin-right: 5px;\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-check-circle\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 122 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                                                                                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "billing-config", "SaveSettings"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n");
            
            #line 126 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                }
            
            #line default
            #line hidden
            // The script first registers the form with unobtrusive validation. Submit gathers
            // every input with class UserListItem and keeps only values that parse as base-10
            // integers; a value of "7|2" from an item with an extra part parses to 7. It posts
            // these as UsersList, along with TemplateSystemName and CCtoMe, to the relative URL
            // SaveAdvanceMailSettings. On success it hides the loading indicator, shows the
            // response's IsSuccess and ErrorDesc, and closes the window after 3000 ms.
            WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<style>\r\n    /*********DONT MOVE IN THEME CSS*************************/\r\n\r\n    .pagination {\r\n        margin: 0 !important;\r\n    }\r\n\r\n    .table {\r\n        margin-bottom: 3px !important;\r\n    }\r\n\r\n    /********************************************************/\r\n</style>\r\n\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#AdvanceMailSettings\');\r\n\r\n    function Submit() {\r\n        var selectedUser = []; \r\n        $(\'.UserListItem\').each(function (index, element) {\r\n            var parsedValue = parseInt($(element).val(), 10);\r\n            if (!isNaN(parsedValue)) {\r\n                selectedUser.push(parsedValue);\r\n            }\r\n        });\r\n\r\n        var templateSystemName = $(\"#TemplateSystemName\").val();\r\n        var ccToMe = $(\"#CCtoMe\").val();\r\n        $.ajax({\r\n            url: \"SaveAdvanceMailSettings\",\r\n            data: { TemplateSystemName: templateSystemName, UsersList: selectedUser, CCtoMe: ccToMe },\r\n            type: \'POST\',\r\n            datatype: \"json\",\r\n            success: function (response) {                \r\n                Layout.Loading(false);\r\n                Layout.ShowMainStatusMsg(response.IsSuccess, response.ErrorDesc);\r\n                setTimeout(function () {\r\n                    window.close();\r\n                }, 3000);\r\n\r\n            }\r\n        });\r\n    }\r\n\r\n\r\n\r\n    function LoadPage(pageNum) {\r\n        if (!pageNum) pageNum = 1;\r\n        var pageSize = \"");
            
            #line 186 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                  // The page size is RecordsPerPage from the session objects, written into a
                  // script string. LoadPage defaults pageNum to 1 when called without one, as the
                  // search button, the Enter key and document ready all do.
                  Write(BRARENEX.Web.Common.SessionObjects.RecordsPerPage);

            
            #line default
            #line hidden
            WriteLiteral("\";\r\n        var searchParam = \"\";\r\n        var controllerAction = \"");
            
            #line 188 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                           // ControllerAction from ViewBag decides how the list is fetched. Only
                           // when it is missing or empty does LoadPage build the
                           // User/ListUsersForSeletion URL from the page number, the page size,
                           // the URI-encoded search text, directChild=true and CustomersOnly.
                           Write(ViewBag.ControllerAction);

            
            #line default
            #line hidden
            WriteLiteral("\";\r\n        var url = \"\";\r\n\r\n        if (!controllerAction || controllerAction == \"\") {\r\n            searchParam = $(\"#SearchUserName\").val();\r\n            url = Common.MakeUrl(\"User/ListUsersForSeletion\") + \"?pageNumber=\" + pageNum + \"&pageSize=\" + pageSize + \"&searchParam=\" + encodeURI(searchParam) + \"&directChild=true&customersOnly=\"+\'");
            
            #line 193 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                                                                                                           // CustomersOnly is written as text inside a quoted
                                                                                                                           // script string, so a C# bool set by the controller
                                                                                                                           // arrives as True or False in the query string.
                                                                                                                           Write(ViewBag.CustomersOnly);

            
            #line default
            #line hidden
            // SelectUsers takes each checked UserName input whose value is not yet in
            // selectedItems, records it and draws it; a value has the form name:id, with an
            // optional |part after the id. For "alpha:7|2", ShowSingleSelectedItem splits out the
            // name alpha and the id "7|2", first drops any earlier entry for id 7 with a different
            // part, then fills the template. The li id becomes the encoded whole value, and the
            // hidden input is named UsersList_7|2 with value 7|2. Clicking a cross removes the li
            // and its selectedItems entry.
            WriteLiteral("\';\r\n        }\r\n        $(\"#MultiSelControlContainser\").html(\"<div class=\'laoding-small\'/>\").load(url);\r\n\r\n    }\r\n\r\n    var selectedItems = Array();\r\n    function SelectUsers()\r\n    {\r\n        $(\'input[name=\"UserName\"]:checked\').each(function()\r\n        {\r\n            if($(this).is(\':checked\'))\r\n            {\r\n                var userValue = $(this).val();\r\n\r\n                if ($.inArray(userValue, selectedItems) == -1) {\r\n                    selectedItems.push(userValue);\r\n                    ShowSingleSelectedItem(userValue);\r\n                }\r\n            }\r\n        });\r\n        //ShowSelectedUsers();\r\n    }\r\n\r\n\r\n    function ShowSingleSelectedItem(itemValue)\r\n    {\r\n        var name = itemValue.split(\":\")[0];\r\n        var id = itemValue.split(\":\")[1];\r\n        if (itemValue.includes(\"|\")) {\r\n            IfExistThenRemove(itemValue);\r\n        }\r\n        var template = $(\"#divSelectedTemplate\").html();\r\n        template = template.replaceAll(\"DISPLAY_NAME\", HtmlEncode(name));\r\n        template = template.replaceAll(\"ITEM_VALUE\", HtmlEncode(itemValue));\r\n        template = template.replaceAll(\"ITEM_ID\", id)\r\n\r\n        $(\"#divSelectedItems ul\").append($(template));\r\n\r\n\r\n\r\n    }\r\n\r\n    // A user name is text: it is written into the markup encoded, quotes too, as it sits in an attribute.\r\n    function HtmlEncode(text) {\r\n        return $(\"<div/>\").text(text).html().replaceAll(\"\\\"\", \"&quot;\");\r\n    }\r\n\r\n    function ShowAllSelectedItems()\r\n    {\r\n        for(var i=0; i< selectedItems.length; i++)\r\n        {\r\n            if(selectedItems[i] != null)\r\n            {\r\n                var name = selectedItems[i].split(\":\")[0];\r\n                var id = selectedItems[i].split(\":\")[1];\r\n\r\n                    var template = $(\"#divSelectedTemplate\").html();\r\n                    template = template.replace(\"DISPLAY_NAME\", HtmlEncode(name));\r\n                    template = template.replace(\"ITEM_VALUE\", HtmlEncode(selectedItems[i]));\r\n                    $(\"#divSelectedItems ul\").append($(template));\r\n            }\r\n        }\r\n    }\r\n    $(\"#srchArea input\").keypress(function (e) {\r\n        if (e.which == 13) {\r\n            LoadPage();\r\n        }\r\n    });\r\n\r\n    $(document).on(\"click\", \"li.control-item span.item-cross\", function () {\r\n        var index = selectedItems.lastIndexOf($(this).closest(\"li\").attr(\'id\'));\r\n        if (index != -1) selectedItems.splice(index, 1);\r\n        $(this).closest(\"li\").remove();\r\n    });\r\n\r\n    $(document).ready(function() {\r\n        LoadPage();\r\n\r\n        // load existing items.\r\n        //alert(selectedItems.length);\r\n        //selectedItems = window.opener.MultiSelectControl.GetValues(\'");
            
            #line 264 "..\..\Views\EmailTemplate\ConfigureMultiSelectList.cshtml"
                                                                       Write(ViewBag.ContainerName);

            
            #line default
            #line hidden
            // IfExistThenRemove keeps one entry per id. For "alpha:7|2" it compares id 7 and part
            // 2 against each entry in selectedItems; an entry with id 7 but another part, such as
            // "alpha:7|1", has its li removed by element id and is spliced out of the array. The
            // new value is already in the array when this runs, and it stays because its part
            // matches.
            WriteLiteral("\');\r\n        //alert(selectedItems.length);\r\n        //ShowAllSelectedItems();\r\n    });\r\n\r\n    function IfExistThenRemove(id) {\r\n\r\n        var combo = id.split(\":\")[1];\r\n        var shareval = (combo.split(\"|\")[1]);\r\n        var itemId = (combo.split(\"|\")[0]);\r\n        for (var i = 0; i < selectedItems.length; i++) {\r\n            if (selectedItems[i].split(\":\")[1].split(\"|\")[0] == itemId) {\r\n                if (selectedItems[i].split(\":\")[1].split(\"|\")[1] != shareval) {\r\n                    document.getElementById(selectedItems[i]).remove();\r\n                    selectedItems.splice(selectedItems.lastIndexOf(selectedItems[i]), 1);\r\n                }\r\n            }\r\n        }\r\n    }\r\n</script>\r\n\r\n");
        }
    }
}
