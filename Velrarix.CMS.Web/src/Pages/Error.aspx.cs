/*
 * Error page whose load step always redirects to ~/Default.aspx. Its render step copies four
 * strings into labels and sets the browser title. Two helpers marked for DEBUG builds fill those
 * strings from an exception's target site, type, message and stack trace.
 */
using System;
using System.Diagnostics;

namespace Velrarix.CMS.Web.Pages
{
	public partial class Error : System.Web.UI.Page
	{
		protected string str1, str2, str3, str4;

		/// <summary>
		/// Calls to this method are dropped from builds without the DEBUG symbol, so str2 and str3
		/// stay null there.
		/// </summary>
		[Conditional("DEBUG")]
		protected void DebugMessage(Exception ex)
		{
			str2 = string.Format("{0}<br>{1}",
				ex.TargetSite == null ? string.Empty : ex.TargetSite.ToString(),
				ex.GetType() == null ? string.Empty : ex.GetType().ToString());
			str3 = string.Format("{0}",
				ex.StackTrace == null ? string.Empty : ex.StackTrace.Replace("\r\n", "<br>"));
		}

		[Conditional("DEBUG")]
		protected void GetInnerException(Exception ex)
		{
			if(ex != null)
			{
				// Appends rather than assigns, so calling it once per inner exception builds up a
				// chain in str4.
				str4 += string.Format("{0}<br><br>{1}<br><br>{2}<br><br>{3}",
					ex.Message,
					ex.TargetSite == null ? string.Empty : ex.TargetSite.ToString(),
					ex.GetType() == null ? string.Empty : ex.GetType().ToString(),
					ex.StackTrace == null ? string.Empty : ex.StackTrace);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Response.Redirect("~/Default.aspx");
		}

		protected override void Render(System.Web.UI.HtmlTextWriter writer)
		{
			Label1.Text			= str1;
			Label2.Text			= str2;
			Label3.Text			= str3;
			Label4.Text			= str4;
			Master.BrowserTitle = Resources.Error.ErrorTitle;

			base.Render(writer);
		}
		public new BaseLayout Master { get { return (BaseLayout) base.Master; } }  
	}
}
