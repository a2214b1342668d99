/*
 * Declares the page class for the RecipientsList view at ~/Views/Shared/RecipientsList.cshtml,
 * typed so that its Model is a TemplateModel from the shared models namespace. The PageVirtualPath
 * attribute ties the class to that path, so a lookup of the view by path finds this type. The
 * using directives bring web, MVC, Ajax, JSON, SQL client and mail namespaces into scope for the
 * page's code. The class adds only an empty constructor and a read-only accessor that returns the
 * application object serving the request, typed as global_asax.
 */
namespace ASP 
{
    #line 1 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    
    #line 4 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    #line 5 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    using BRARENEX.Web;
    
    #line 6 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 10 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 13 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 15 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    
    #line default
    #line hidden
    
    #line 1 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 2 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 3 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 4 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 13 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 14 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 15 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 17 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 20 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "C:\projects\ExamplePush\HC.Web\Views\Shared\RecipientsList.cshtml"
    
    #line default
    #line hidden
    
    using System.Web.UI.WebControls;
    using System.Web.Mvc.Ajax;

    #line default
    #line hidden
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/RecipientsList.cshtml")]
    public partial class _Page_Views_Shared_RecipientsList_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        /// <summary>
        /// The constructor takes no arguments and adds nothing to the base WebViewPage setup, so
        /// the page can be created without anyone supplying state. The model, context and view data
        /// are assigned afterwards, before rendering, and not here.
        /// </summary>
        public _Page_Views_Shared_RecipientsList_cshtml()
        {
        }
        /// <summary>
        /// Hands page code the request's application object already typed as global_asax, so
        /// members declared on that class can be reached without a cast at every use. Its value is
        /// read from the live request context on each access and is never cached on the page.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            // The property has no setter, so page code can read the application instance but
            // cannot replace it.
            get
            {
                // Context.ApplicationInstance is the HttpApplication handling the current request.
                // The explicit cast throws InvalidCastException when that object is not a
                // global_asax and yields null when it is null. Reading this before a request
                // context is attached fails with a NullReferenceException on Context.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
