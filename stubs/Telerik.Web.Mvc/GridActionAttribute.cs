// Stand-in for Telerik's GridActionAttribute (Telerik's MVC extensions are served by no registry here):
// an action that returns a view of a GridModel answers with that model as JSON.
using System.Web.Mvc;

namespace Telerik.Web.Mvc.UI
{
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResult;
            if (view != null && view.ViewData.Model is GridModel)
                filterContext.Result = new JsonResult { Data = view.ViewData.Model };
        }
    }
}
