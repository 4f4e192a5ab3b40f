/*
 * Gives the Sites screen's content helper the IDs of the selected grid rows as its restricted
 * record set, and names Sites as the active navigation link. It casts its content control to a
 * grid-based control.
 */
using System.Collections.Generic;
using System.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Sites
{
	public class SitesContentHelper : DomainContentHelper
	{
		#region Public Methods

		public SitesContentHelper(ContentControl theContentControl, StateBag theViewState) : base(theContentControl, theViewState) { }

		public override ICollection<int> GetRestrictedRecordIds()
		{
			List<int> recordIds = new List<int>();

			foreach (CMSGridRowData row in ((global::Velrarix.CMS.Web.Controls.ContentControlGridBased)this.ContentControl).ContentGrid.SelectedRows)
			{
				// Each row's "ID" value is unboxed to int, so it must hold an int.
				recordIds.Add((int)row.GetValue("ID"));
			}

			return recordIds;
		}

		public override ContentUrl GetContentUrlForActiveNavigationLink()
		{
			return ContentUrl.Sites;
		}
		#endregion Public Methods
	}
}
