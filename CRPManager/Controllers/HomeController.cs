/*
 * Serves the site's default page by rendering the Index view.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace CRPManager.Controllers
{
	public class HomeController : Controller
	{
		public ActionResult Index()
		{
			return View();
		}
	}
}
