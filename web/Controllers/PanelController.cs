namespace BRARENEX.Web.Controllers
{
    using System.Linq;
    using System.Web.Mvc;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Data;
    using BRARENEX.Web.Models.Shared;

    /// <summary>What the panel's controllers share: the store, texts and the two ways a post answers.</summary>
    public abstract class PanelController : Controller
    {
        protected PanelStore Store => PanelStore.Current;

        protected string T(string section, string key)
        {
            return Localizer.Text(section, key);
        }

        protected Organization FindOrganization(int organizationId)
        {
            return Store.Organizations.First(o => o.OrganizationId == organizationId);
        }

        /// <summary>The first validation message of the posted model.</summary>
        protected string FirstError()
        {
            return ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).FirstOrDefault();
        }

        /// <summary>{ IsSuccess, ErrorDesc }, for a script that reads the answer as JSON.</summary>
        protected JsonResult Result(bool isSuccess, string message)
        {
            return Json(new ErrorMsgModel { IsSuccess = isSuccess, ErrorDesc = message }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The screen again, with a Shared/Status message above it.</summary>
        protected ViewResult ViewWithStatus(string viewName, object model, bool isSuccess, string message)
        {
            ViewBag.Status = new ErrorMsgModel { IsSuccess = isSuccess, ErrorDesc = message };
            return View(viewName, model);
        }

        /// <summary>The page, page size and sort order a list screen was asked for.</summary>
        protected T Paged<T>(T model, int page, int? pageSize, string sortBy, string sortOrder) where T : PagedListModel
        {
            model.CurrentPage = page;
            model.PageSize = pageSize ?? SessionObjects.RecordsPerPage;
            model.SortBy = sortBy;
            model.SortOrder = sortOrder;
            return model;
        }
    }
}
