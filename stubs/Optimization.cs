// Stand-in for System.Web.Optimization, which is not served here: renders one tag per file of a bundle, unoptimised.
using System.Collections.Generic;
using System.Linq;

namespace System.Web.Optimization {
	public class Bundle : List<string> {
		public readonly string Path;

		public Bundle(string virtualPath) => Path = virtualPath;

		public Bundle Include(params string[] virtualPaths) {
			AddRange(virtualPaths);
			return this;
		}
	}

	public static class BundleTable {
		public static readonly List<Bundle> Bundles = new List<Bundle>();

		/// <summary>
		/// A path with no registered bundle throws here, unlike System.Web.Optimization, which
		/// renders it as a plain URL.
		/// </summary>
		internal static IHtmlString Render(string tag, string[] paths) => new HtmlString(string.Join("\n",
			from p in paths from f in Bundles.First(b => b.Path == p) select string.Format(tag, VirtualPathUtility.ToAbsolute(f))));
	}

	public static class Styles {
		public static IHtmlString Render(params string[] paths) => BundleTable.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
	}

	public static class Scripts {
		public static IHtmlString Render(params string[] paths) => BundleTable.Render("<script src=\"{0}\"></script>", paths);
	}
}
