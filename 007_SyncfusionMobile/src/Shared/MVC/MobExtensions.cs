/*
 * Adds MVC helpers. The MobBeginFormExt overloads mirror the AjaxHelper.BeginForm overloads but
 * first route the form's OnSuccess through a generated JavaScript wrapper. The other helpers build
 * a RequestContext from an HTTP context and perform JavaScriptSerializer round trips.
 * ConfigureAjaxBeginExt changes the passed AjaxOptions in place and emits the script that defines
 * the wrapper. It must therefore run before BeginForm reads the options to build the form's
 * attributes.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Script.Serialization;

namespace Syncfusion.Mobile.Shared.MVC
{
	public static class MobAjaxExtension
	{
		//Using Ajax extensions methods.

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, AjaxOptions ajaxOptions)
		{
			// Must come first: BeginForm turns the options into form attributes when it is called,
			// so a later change to OnSuccess would not reach the markup.
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(ajaxOptions);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, AjaxOptions ajaxOptions)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, ajaxOptions);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, object routeValues, AjaxOptions ajaxOptions)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, routeValues, ajaxOptions);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, object routeValues, AjaxOptions ajaxOptions, object htmlAttributes)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, routeValues, ajaxOptions, htmlAttributes);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, routeValues, ajaxOptions);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions, IDictionary<string, object> htmlAttributes)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, routeValues, ajaxOptions, htmlAttributes);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, string controllerName, AjaxOptions ajaxOptions)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, controllerName, ajaxOptions);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, string controllerName, object routeValues, AjaxOptions ajaxOptions)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, controllerName, routeValues, ajaxOptions);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, string controllerName, object routeValues, AjaxOptions ajaxOptions, object htmlAttributes)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, controllerName, routeValues, ajaxOptions, htmlAttributes);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, string controllerName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, controllerName, routeValues, ajaxOptions);
		}

		public static MvcForm MobBeginFormExt(this AjaxHelper ajaxHelper, string actionName, string controllerName, RouteValueDictionary routeValues, AjaxOptions ajaxOptions, IDictionary<string, object> htmlAttributes)
		{
			ConfigureAjaxBeginExt(ajaxHelper, ajaxOptions);
			return ajaxHelper.BeginForm(actionName, controllerName, routeValues, ajaxOptions, htmlAttributes);
		}

		//To customize the javascript method for ajax sucess.
		private static void ConfigureAjaxBeginExt(this AjaxHelper ajaxHelper, AjaxOptions ajaxOptions)
		{
			string userEvent = string.Empty;
			// Example: OnSuccess "onSaved" becomes "ajaxSuccess_onSaved". The emitted script
			// defines that function to run $.fn.sfEvalScripts on the response and then call
			// onSaved(obj).
			if (!string.IsNullOrEmpty(ajaxOptions.OnSuccess))
			{
				userEvent = ajaxOptions.OnSuccess;
				ajaxOptions.OnSuccess = "ajaxSuccess_" + userEvent;
			}
			else
				ajaxOptions.OnSuccess = "ajaxSuccess";

			// The options object is altered in place, so passing the same AjaxOptions to a second
			// form wraps the already wrapped name again, giving ajaxSuccess_ajaxSuccess_onSaved.
			if (string.IsNullOrEmpty(userEvent))
				StringHelper.WriteTo(ajaxHelper, sfScript);
			else
				StringHelper.WriteTo(ajaxHelper, string.Format(userScript, userEvent));
		}

		/// <summary>
		/// Used when no OnSuccess was given. A response object that has get_data has that data
		/// evaluated; anything else is passed to sfEvalScripts with true as the second argument.
		/// </summary>
		public static string sfScript = "<script>function ajaxSuccess(obj){ if(obj.get_data) $.fn.sfEvalScripts(obj.get_data()); else $.fn.sfEvalScripts(obj, true); }</script>";

		/// <summary>
		/// A string.Format template: {0} is the caller's function name, used both in the wrapper's
		/// name and in its final call. The doubled braces come out as single braces in the script.
		/// </summary>
		public static string userScript = "<script>function ajaxSuccess_{0}(obj){{ if(obj.get_data) $.fn.sfEvalScripts(obj.get_data()); else $.fn.sfEvalScripts(obj, true); {0}(obj);}}</script>";
	}

	public static class HttpExtensions
	{
		/// <summary>
		/// To get the request context object
		/// </summary>
		/// <param name="contextBase">It hold the HttpContextBase object</param>
		public static RequestContext GetRequestContext(this HttpContextBase contextBase)
		{
			// Get the route information of the object
			RouteData routeData = RouteTable.Routes.GetRouteData(contextBase) ?? new RouteData();

			// Create the reqiest context object
			RequestContext requestContext = new RequestContext(contextBase, routeData);

			// When no route matches, the context carries an empty RouteData instead of null.
			return requestContext;
		}
	}

	public static class DataExtensions
	{
		/// <summary>
		/// Converts object into JSON string.
		/// </summary>
		/// <param name="item">The object which should be serialized.</param>
		public static string SerializeToJSON(this object item)
		{
			// A new serializer with no converters registered, so enums and default values follow
			// JavaScriptSerializer's own rules, unlike JsonCustomConverter.SerilaizeObject.
			JavaScriptSerializer json = new JavaScriptSerializer();
			string jsonstring = json.Serialize(item);
			return jsonstring;
		}

		/// <summary>
		/// Converts JSON string to object.
		/// </summary>
		/// <typeparam name="T">Object type name</typeparam>
		/// <param name="value">JSON object</param>
		public static T JSONToObject<T>(this string value)
		{
			var jsonSerializer = new JavaScriptSerializer();
			// Properties of T are filled by matching names in the JSON; malformed input makes
			// Deserialize throw.
			T jsonData = jsonSerializer.Deserialize<T>(value);
			return jsonData;
		}
	}
}
