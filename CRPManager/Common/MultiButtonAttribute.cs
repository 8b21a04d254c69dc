using System;
using System.Web;
using System.Web.Mvc;
using System.Reflection;

namespace CRPManager.Common
{
	//If you use multiple submit button, set this attribute over its action name.
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public class MultiButtonAttribute : ActionNameSelectorAttribute
	{
		public String MatchFormKey { get; set; }
		public String MatchFormValue { get; set; }
		public override bool IsValidName(ControllerContext controllerContext, string actionName, MethodInfo methodInfo)
		{
			// The null test stops a missing key from matching when MatchFormValue is null.
			// Request[] also searches the query string, cookies and server variables.
			return (controllerContext.HttpContext.Request[MatchFormKey] != null) && (controllerContext.HttpContext.Request[MatchFormKey] == MatchFormValue);
		}
	}
}
