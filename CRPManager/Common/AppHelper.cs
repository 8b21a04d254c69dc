using System;
using System.Web;
using Telerik.Web.Mvc.UI;

namespace CRPManager.Common
{
public static class AppHelper
{
						/// <summary>
            /// Root for the Content folder that I use to store images, php, css, js, xml etc..
            /// </summary>
            public static string ContentRoot
            {
                // ToAbsolute resolves "~" against the application's virtual root, so an app hosted
                // under "/app" gets "/app/Content", and one at the site root gets "/Content".
                get { return VirtualPathUtility.ToAbsolute("~/Content"); }
            }
						/// <summary>
            /// Root for the Scripts folder that I use for js.
            /// </summary>
            public static string ScriptsRoot
            {
                get { return VirtualPathUtility.ToAbsolute("~/Scripts"); }
            }
            /// <summary>
            /// Full path to images folder.
            /// </summary>
            public static string ImageRoot
            {
                // Built from ContentRoot so images follow the Content folder; at the site root
                // this is "/Content/images".
                get { return String.Format("{0}/{1}", ContentRoot, "images"); }
            }
           /// <summary>
           /// Full path to css files folder.
           /// </summary>
            public static string CssRoot
            {
                get { return String.Format("{0}/{1}", ContentRoot, "css"); }
            }

            public static string ImageUrl(string fileName)
            {
                return String.Format("{0}/{1}", ImageRoot, fileName);
            }

            public static string AppPath() {
            	return HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority);
        		}

            public static string ThumbnailUrl(string fileName)
            {
                string folder = "thumbnails";
                // At the site root, ThumbnailUrl("a.jpg") gives
                // "/Content/images/thumbnails/a.jpg".
                return String.Format("{0}/{1}/{2}", ImageRoot, folder, fileName);
            }
            /// <summary>
            ///  Returns url to css file path. File name passed in.
            /// </summary>
            /// <param name="fileName"></param>
            /// <returns></returns>
            public static string CssUrl(string fileName)
            {
                // Returns a whole link tag rather than a bare URL, with fileName inserted as
                // given.
                return String.Format("<link href=\"{0}/{1}\" rel=\"stylesheet\" type=\"text/css\" />", CssRoot, fileName);
            }
            
            /// <summary>
            /// Javascript path for the webpages
            /// </summary>
            /// <param name="fileName"></param>
            /// <returns></returns>
            public static string ScriptUrl(string fileName)
            {
                
                return String.Format("{0}/{1}", ScriptsRoot, fileName);
            }

            public static string ScriptLink(string fileName)
            {
                return String.Format("<script src=\"{0}\" type=\"text/javascript\"></script>", ScriptUrl(fileName));
            }
        }
}
