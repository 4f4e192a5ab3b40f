/*
 * Exposes a KeyPage data row as an API model: ID, Guid and the row version are read straight from
 * the row, while Name, PageName and AllowAlertEditing write back to it only when the new value
 * differs. A change to PageName or AllowAlertEditing raises a page-update event with a tag and the
 * new value as a string, but a Name change raises nothing. Handlers attach only through the
 * explicit IKeyPageUpdater event, and with none attached no event arguments are built.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Api.Attributes;
using static Velrarix.CMS.Business.DataAccess.UserPoliciesDataSet;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
	[ApiObjectModel]
	public class KeyPage : IKeyPageUpdater {
		private KeyPageRow _row;

		public KeyPage(KeyPageRow row) {
			_row = row;
		}

		public Int32 ID {
			get { return _row.ID; }
		}

		[DataColumn(typeof(KeyPageDataTable), nameof(KeyPageDataTable.GuidColumn))]
		[ApiProperty(Name="Id")]
		[ApiProperty(Name="Id", ModelName="KeyPageListItem")]
		public Guid Guid {
			get { return _row.Guid; }
		}

		[DataColumn(typeof(KeyPageDataTable), nameof(KeyPageDataTable.NameColumn))]
		[ApiProperty]
		[ApiProperty(ModelName="KeyPageListItem")]
		public String Name {
			get { return _row.Name; }
			internal set {
				// Comparing first means assigning the current value leaves the row unmodified.
				if (Name != value) {
					_row.Name = value;
				}
			}
		}

		[ApiProperty(Name = "RowVersion", IsRowVersion = true, DataAccessProperty = "Rv")]
		public String RowVersion {
			get {
				return BaseObject.ConvertRowVersionToString(_row.rv);
			}
		}

		[DataColumn(typeof(KeyPageDataTable), nameof(KeyPageDataTable.PageNameColumn))]
		[ApiProperty]
		public String PageName {
			get { return _row.PageName; }
			internal set {
				if (PageName != value) {
					_row.PageName = value;
					OnKeyPageUpdate("TITLE", value);
				}
			}
		}

		[DataColumn(typeof(KeyPageDataTable), nameof(KeyPageDataTable.AllowAlertEditingColumn))]
		[ApiProperty]
		public Boolean AllowAlertEditing {
			get { return _row.AllowAlertEditing; }
			internal set {
				if (AllowAlertEditing != value) {
					_row.AllowAlertEditing = value;
					// The Boolean goes through TrueFalseBool to become the event's string value.
					OnKeyPageUpdate("ALLOW_ALERT_EDITING", (String) (TrueFalseBool) value);
				}
			}
		}

		private void OnKeyPageUpdate(String tag, String value) {
			if (KeyPageUpdateEvent != null) {
				// The event carries the row ID and -1 in the nullable slot, not null.
				PageUpdateEventArgs e = new PageUpdateEventArgs(true, ID, (Int32?)-1, tag, value);
				this.KeyPageUpdateEvent(this, e);
			}
		}

		event EventHandler<PageUpdateEventArgs> KeyPageUpdateEvent;
		/// <summary>
		/// Explicit implementation, so subscribers must go through IKeyPageUpdater; the accessors
		/// forward to the private event above.
		/// </summary>
		event EventHandler<PageUpdateEventArgs> IKeyPageUpdater.KeyPageUpdate {
			add { this.KeyPageUpdateEvent += value; }
			remove { this.KeyPageUpdateEvent -= value; }
		}
	}
}
