/*
 * Serves the discount type list page and the Telerik grid's Ajax select, update, insert and delete
 * calls. Each Ajax action works through one repository and returns the full, freshly read list in
 * a GridModel, so the grid redraws from it.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using CRPManager.Models.Database;
using CRPManager.Models.DataAccess;

namespace CRPManager.Controllers
{
    public class DiscountTypeController : Controller
    {
        /// <summary>
        /// One repository, and so one data context, per controller instance; changes it tracks are
        /// written only when Save runs.
        /// </summary>
        private DiscountRepository _discountRepository = new DiscountRepository();

        public ActionResult Index() {
            return View(_discountRepository.ListAllDiscountTypes());
        }

        [GridAction]
        public ActionResult SelectAjax()
        {
            return View(new GridModel( _discountRepository.ListAllDiscountTypes()));
        }

        [GridAction]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SaveAjax(string code)
        {
            // A code with no matching row gives null, so binding is skipped, but Save still runs.
            DiscountType discountType = _discountRepository.GetDiscountType(code);
            if (discountType != null)
            TryUpdateModel(discountType);
            _discountRepository.Save();
            return View(new GridModel(_discountRepository.ListAllDiscountTypes()));
        }

        [GridAction]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult InsertAjax()
        {
            DiscountType discountType = new DiscountType();
            if (discountType != null)
            {
                // The new entity is queued for insert only if binding from the posted form
                // succeeds.
                if(TryUpdateModel(discountType))
                _discountRepository.Add(discountType);
            }
            _discountRepository.Save();
            return View(new GridModel(_discountRepository.ListAllDiscountTypes()));
        }

        [GridAction]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteAjax(string code)
        {
            DiscountType discountType = _discountRepository.GetDiscountType(code);
            if (discountType != null)
            {
                _discountRepository.Delete(discountType);
                _discountRepository.Save();
            }
            return View(new GridModel(_discountRepository.ListAllDiscountTypes()));
        }
    }
}
