/*
 * Registers, when the application starts, a stylesheet bundle and a script bundle under the
 * virtual paths used to look them up, each listing its files in the order they are rendered.
 */
using System.Web;
using System.Web.Optimization;

namespace Melsano.RestPki.Site {
	public class Global : HttpApplication {
		/// <summary>
		/// Read once, on first use of the class, from the assembly version.
		/// </summary>
		public static readonly string ProductVersion = typeof(Global).Assembly.GetName().Version.ToString();

		protected void Application_Start() {
			BundleTable.Bundles.Add(new Bundle("~/Content/Home/css/bundle").Include("~/node_modules/materialize-css/dist/css/materialize.css", "~/Content/Home/css/home.css"));
			BundleTable.Bundles.Add(new Bundle("~/bundles/home/lib").Include("~/node_modules/jquery/dist/jquery.js", "~/node_modules/materialize-css/dist/js/materialize.js", "~/Content/Home/js/home.js"));
		}
	}
}
