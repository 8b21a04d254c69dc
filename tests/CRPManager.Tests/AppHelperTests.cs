/*
 * Checks that AppHelper.AppPath returns the request's scheme, host and port, without the trailing
 * slash, path or query. Each check runs in its own AppDomain. The URL goes in and the result comes
 * out through SetData and GetData, and the domain is unloaded afterwards.
 */
using System;
using System.IO;
using System.Web;
using CRPManager.Common;
using Xunit;

namespace CRPManager.Tests
{
    public class AppHelperTests
    {
        // A request's HttpContext turns Mono's configuration over to Web.config for the whole domain, so it gets its own.
        static string AppPathDuring(string url)
        {
            var domain = AppDomain.CreateDomain("request", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("url", url);
                domain.DoCallBack(AppPathOfTheRequest);
                return (string)domain.GetData("appPath");
            }
            finally { AppDomain.Unload(domain); }
        }

        static void AppPathOfTheRequest()
        {
            var domain = AppDomain.CurrentDomain;
            // The URL is HttpRequest's second argument; the file name and query string are left
            // empty.
            HttpContext.Current = new HttpContext(new HttpRequest("", (string)domain.GetData("url"), ""), new HttpResponse(new StringWriter()));
            domain.SetData("appPath", AppHelper.AppPath());
        }

        [Fact]
        public void AppPathIsTheSchemeHostAndPortOfTheRequest()
        {
            Assert.Equal("http://127.0.0.1:8080", AppPathDuring("http://127.0.0.1:8080/"));
            Assert.Equal("http://127.0.0.1:8080", AppPathDuring("http://127.0.0.1:8080/DiscountType?page=2"));
        }
    }
}
