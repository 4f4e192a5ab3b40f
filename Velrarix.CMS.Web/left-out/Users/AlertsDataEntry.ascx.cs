/*
 * Fills a ring-tone list and a volume list with localized captions whose item values are the
 * numeric codes of the matching enumeration members. Page_Load calls each filler only when its
 * list is empty, so the items are added once per list instead of piling up on every request.
 */
#region Using Directives

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Xml.Xsl;

using Yahoo.Yui.Compressor;

using Velrarix.GlobalDefault;
using Velrarix.CMS.Web.Controls;
using Velrarix.iSecure.ServerData;
using Velrarix.CMS.Web.Alert;

using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;

using AjaxControlToolkit;
using Navantis.ActiveReports;
using Microsoft.Reporting.WebForms;

#endregion

namespace Velrarix.CMS.Web.Users
{
	public partial class AlertsDataEntry : VelrarixUserControl
	{
		#region "Page Load"
		/// <summary>
		/// Each list is filled from local resources only while it is empty; view state keeps it on postback.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			if (ddlRingTone.Items.Count == 0)
				ShowRingToneList();
			if (ddlVolume.Items.Count == 0)
				ShowVolumeList();
		}
		#endregion

		#region "Show Lists"
		void ShowRingToneList()
		{
			// ToString("D") gives the member's integer value as a decimal string, so the chosen
			// item posts back as a number rather than a member name.
			ddlRingTone.Items.Add(new ListItem(base.GetLocalResourceObject("ChimeText").ToString(), 
				ServiceAlertDefaultEnumerator.RingTone.Chime.ToString("D")));
			ddlRingTone.Items.Add(new ListItem(base.GetLocalResourceObject("BeepText").ToString(), 
				ServiceAlertDefaultEnumerator.RingTone.Beep.ToString("D")));
		}
		void ShowVolumeList()
		{
			// Items go in from Level3Best down to Level0Mute; with no selection set elsewhere, the
			// list shows the first item, Level3Best, as selected.
			ddlVolume.Items.Add(new ListItem(base.GetLocalResourceObject("Level3BestText").ToString(), 
				ServiceAlertDefaultEnumerator.Volume.Level3Best.ToString("D")));
			ddlVolume.Items.Add(new ListItem(base.GetLocalResourceObject("Level2BetterText").ToString(), 
				ServiceAlertDefaultEnumerator.Volume.Level2Better.ToString("D")));
			ddlVolume.Items.Add(new ListItem(base.GetLocalResourceObject("Level1GoodText").ToString(), 
				ServiceAlertDefaultEnumerator.Volume.Level1Good.ToString("D")));
			ddlVolume.Items.Add(new ListItem(base.GetLocalResourceObject("Level0MuteText").ToString(), 
				ServiceAlertDefaultEnumerator.Volume.Level0Mute.ToString("D")));
		}
		#endregion
	}
}
