/*
 * Checks that MVC action selection picks the controller method whose MultiButton attribute matches
 * a posted form field. Minimal request and context fakes carry a form collection into a
 * ControllerContext. FindAction is then asked for the action name "Submit", which neither method
 * is called. The test expects the method whose attribute key and value both match the form to be
 * the one selected. Any other form is expected to select nothing.
 */
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CRPManager.Common;
using Xunit;

namespace CRPManager.Tests
{
    public class MultiButtonAttributeTests
    {
        public class FormController : Controller
        {
            [MultiButton(MatchFormKey = "button", MatchFormValue = "Save")]
            public ActionResult Save() { return null; }

            [MultiButton(MatchFormKey = "button", MatchFormValue = "Cancel")]
            public ActionResult Cancel() { return null; }
        }

        /// <summary>
        /// Only the string indexer is overridden, so the attribute must read the posted button
        /// through request[key]; any other HttpRequestBase member falls back to the base class,
        /// which throws NotImplementedException.
        /// </summary>
        class Request : HttpRequestBase
        {
            readonly NameValueCollection _form;
            public Request(NameValueCollection form) { _form = form; }
            public override string this[string key] { get { return _form[key]; } }
        }

        class Context : HttpContextBase
        {
            readonly HttpRequestBase _request;
            public Context(HttpRequestBase request) { _request = request; }
            public override HttpRequestBase Request { get { return _request; } }
        }

        /// <summary>
        /// Returns the name of the method chosen for "Submit", or null when no attribute accepts
        /// the form.
        /// </summary>
        static string SelectedAction(NameValueCollection form)
        {
            var controller = new FormController();
            var context = new ControllerContext(new Context(new Request(form)), new RouteData(), controller);
            var action = new ReflectedControllerDescriptor(typeof(FormController)).FindAction(context, "Submit");
            return action == null ? null : ((ReflectedActionDescriptor)action).MethodInfo.Name;
        }

        [Fact]
        public void MvcSelectsTheActionWhosePostedButtonMatches()
        {
            Assert.Equal("Save", SelectedAction(new NameValueCollection { { "button", "Save" } }));
            Assert.Equal("Cancel", SelectedAction(new NameValueCollection { { "button", "Cancel" } }));
            // A known key with an unknown value, and a known value under an unknown key, must both
            // leave every method unselected.
            Assert.Null(SelectedAction(new NameValueCollection { { "button", "Other" } }));
            Assert.Null(SelectedAction(new NameValueCollection { { "other", "Save" } }));
        }
    }
}
