using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DRASATRO.Web
{
	/// <summary>
	/// Base of the web VcGantt: an image button, so the chart is rendered as an image and a click
	/// on it posts back with the clicked point (UniqueID.x, UniqueID.y).
	/// </summary>
	public class DRASATRO_WebControl : ImageButton
	{
	}

	internal static class AjaxManager
	{
		/// <summary>
		/// True while the current request is a client callback of its page.
		/// </summary>
		internal static bool IsCallBack()
		{
			Page page = HttpContext.Current == null ? null : HttpContext.Current.Handler as Page;
			return page != null && page.IsCallback;
		}
	}
}
