/*
 * Hands a request for the root page to MVC: the path is rewritten to the application root,
 * processed by the MVC handler, then restored.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace CRPManager
{
    public class _Default : System.Web.UI.Page 
    {
        public void Page_Load(object sender, EventArgs e) {
            string currentPath = Request.Path;
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);
            IHttpHandler httpHandler = new MvcHttpHandler();
            httpHandler.ProcessRequest(HttpContext.Current);
            HttpContext.Current.RewritePath(currentPath, false);
        }
    }
}
