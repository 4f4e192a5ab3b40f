/*
 * A web user control that declares save and cancel events for its hosting page to handle, while
 * its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Caching;
using System.Net.Mime;


using System.Web.Script.Serialization;

using Telerik.Web.UI;

using Wx3kApi.Public;


namespace Velrarix.CMS.Web.Devices
{
	public partial class DiagnosticsISeriesDataEntry : System.Web.UI.UserControl
	{
		#region "Delegates"

		public delegate void OnSaveEventHandler(Object sender, EventArgs e);
		/// <summary>
		/// Stays null until a handler subscribes, so any code raising it must check for null first.
		/// </summary>
		public event DiagnosticsISeriesDataEntry.OnSaveEventHandler OnSave;

		public event EventHandler OnCancel;

		#endregion

		protected void Page_Load(object sender, EventArgs e)
		{

		}
	}


}
