/*
 * Edits one address line of a directory entry: its type, its address text and whether it is the
 * default. Several instances can share a page, and SubEntryIndex keeps them apart. It is appended
 * to every ViewState key, to the client script block keys and to the JavaScript function names, so
 * it must be set before any of those are used. SetSubEntry loads a line and records its ID, with
 * -1 meaning new. SaveSubEntry later uses that ID and the address to decide whether to create,
 * update or delete the line.
 */
using System;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
	public partial class DirectorySubEntry : System.Web.UI.UserControl
	{
		#region Constants
		#region Const String
		/// <summary>
		/// Every instance gives its default radio button this same group name, and the name is also
		/// passed to the client script.
		/// </summary>
		private const string kSubEntryRadioGroup = "SubEntryRadioGroup";
		private const string DirectorySubEntry_ScriptBlockKey = "DirectorySubEntry{0}";
		private const string SetEnabledState_StartupScriptKey = "SetEnabledState{0}";
		#endregion

		#region ViewState Keys
		private const string RowVersion_ViewStateKey = "RowVersion";
		private const string SubEntryID_ViewStateKey = "SubEntryID";
		private const string DirectoryType_ViewStateKey = "DirType";
		#endregion
		#endregion

		#region Protected Fields
		private int _subEntryIndex;
		#endregion

		#region Properties
		public int SubEntryIndex
		{
			get { return _subEntryIndex; }
			set { _subEntryIndex = value; }
		}

		private string Address
		{
			get { return txtAddress.Text; }
			set { txtAddress.Text = value; }
		}

		private string RowVersion
		{
			get
			{
				if (ViewState[RowVersion_ViewStateKey + SubEntryIndex.ToString() ] == null)
				{
					return String.Empty;
				}
				return ViewState[RowVersion_ViewStateKey + SubEntryIndex.ToString() ].ToString();
			}
			set { ViewState[RowVersion_ViewStateKey + SubEntryIndex.ToString() ] = value; }
		}

		private int SubEntryID
		{
			// Nothing is stored until SetSubEntry runs, and reading before then fails on the null
			// ViewState value.
			get { return int.Parse(ViewState[SubEntryID_ViewStateKey + SubEntryIndex.ToString() ].ToString()); }
			set { ViewState[SubEntryID_ViewStateKey + SubEntryIndex.ToString() ] = value.ToString(); }
		}

		public DirectoryType DirType
		{
			// Falls back to CorporateDirectory when no type has been stored under this index.
			get { return (ViewState[DirectoryType_ViewStateKey + SubEntryIndex.ToString() ] == null) ? DirectoryType.CorporateDirectory : (DirectoryType)Enum.Parse(typeof(DirectoryType), ViewState[DirectoryType_ViewStateKey + SubEntryIndex.ToString() ].ToString()); }
			set { ViewState[DirectoryType_ViewStateKey + SubEntryIndex.ToString() ] = value.ToString(); }
		}

		public bool IsDefault
		{
			get { return radioButtonDefault.Checked; }
			set { radioButtonDefault.Checked = value; }
		}

		public DirectoryEntryType? AddressType
		{
			get
			{
				// A null result means the no-selection item is chosen; otherwise the selected
				// value is cast to the enum.
				return (ddlType.IsNoSelectionItemSelected) ? (DirectoryEntryType?)null : (DirectoryEntryType)ddlType.SelectedValueAsInt32;
			}
			private set
			{
				if (!value.HasValue)
				{
					ddlType.SetSelectedItemToNoSelectionItem();
				}
				else
				{
					ddlType.SelectedValue = EnumHelper.ConvertToString(value);
				}
			}
		}
		#endregion

		#region Page Events
		protected void Page_Init(Object sender, EventArgs e)
		{
			radioButtonDefault.GroupName = kSubEntryRadioGroup;
		}

		protected void Page_Load(Object sender, EventArgs e)
		{
			PopulateTypeDropList();	
		}

		protected override void OnPreRender(EventArgs e)
		{
			// The key includes the index, so each instance registers its own copy of the script
			// file, formatted with its own index and client IDs.
			WebCommon.RegisterClientScriptBlockFormat( string.Format(DirectorySubEntry_ScriptBlockKey, SubEntryIndex), "~/Scripts/DirectorySubEntry.js", new object[] {
			    SubEntryIndex,
				radioButtonDefault.ClientID,
				txtAddress.ClientID,
				kSubEntryRadioGroup,
				ddlType.NoSelectionItemValue
			});

            ddlType.OnClientSelectedIndexChanged = string.Format("TypeComboBoxChanged{0}(this)", SubEntryIndex);
	        radioButtonDefault.Attributes.Add("onClick", string.Format("SetUniqueRadioButton{0}(this)", SubEntryIndex ));			

			// Sets the client state to match the type drop-down. For example, index 2 with no type
			// selected emits "SetToDisabled2('<escaped address>');".
			WebCommon.RegisterClientStartupScript( string.Format(SetEnabledState_StartupScriptKey, SubEntryIndex), string.Format("{0}{1}('{2}');", ddlType.IsNoSelectionItemSelected ? "SetToDisabled" : "SetToEnabled", SubEntryIndex, WebCommon.EncodeJsString(Address)), true);

			base.OnPreRender(e);
		}
		#endregion

		#region Private Method(s)
		private void PopulateTypeDropList()
		{
			// Runs only while the list holds a single item, so the types are not added again on a
			// later load.
			if (ddlType.Items.Count == 1)
			{
				foreach (DirectoryEntryType entryType in Enum.GetValues(typeof(DirectoryEntryType)))
				{
					// Equivalent to "not App, or a personal directory": App is offered only for
					// personal directories.
					if ((entryType == DirectoryEntryType.App && DirType == DirectoryType.PersonalDirectory) || (entryType != DirectoryEntryType.App))
					{
						ddlType.AddItemByEnum(entryType);	
					}
				}
			}			
		}		
		#endregion	

		#region Public Methods
		/// <summary>
		/// The address box's maximum length comes from the Address column of the matching entity
		/// type. A null subEntry resets the line and marks it new with ID -1.
		/// </summary>
		public void SetSubEntry(IDirectorySubEntry subEntry, bool isDefaultSubEntry, DirectoryType dirType)
		{
			if (dirType == DirectoryType.CorporateDirectory)
			{
				txtAddress.MaxLength = DataColumnAttribute.GetLength(typeof(CorporateDirectorySubEntry), "Address");
			}
			else if (dirType == DirectoryType.PersonalDirectory)
			{
				txtAddress.MaxLength = DataColumnAttribute.GetLength(typeof(PersonalDirectorySubEntry), "Address");
			}

			if (subEntry == null)
			{
				this.AddressType = null;
				this.Address = "";
				this.IsDefault = false;
				this.RowVersion = "";
				this.SubEntryID = -1;
			}
			else
			{
				this.AddressType = subEntry.GetEntryType();
				this.Address = subEntry.GetAddress();
				this.IsDefault = isDefaultSubEntry;
				this.RowVersion = subEntry.GetRowVersion();
				this.SubEntryID = subEntry.GetID();
			}
		}

		/// <summary>
		/// Does nothing unless page validation passed. A new line with an address is created, an
		/// existing line with an address is updated with its stored RowVersion, and an existing
		/// line whose address was cleared is deleted. A new, blank line is ignored.
		/// </summary>
		public void SaveSubEntry(int id, DirectoryKeySetup dirDomain)
		{
			if (Page.IsValid)
			{
				if (DirType == DirectoryType.PersonalDirectory)
				{
					if (SubEntryID == -1 && txtAddress.Text != "")
					{
						dirDomain.CreatePersonalDirectorySubEntry(id, Address, AddressType.Value, IsDefault, -1);
					}
					else if (SubEntryID != -1 && txtAddress.Text != "")
					{
						dirDomain.UpdatePersonalDirectorySubEntry(id, SubEntryID, RowVersion, Address, AddressType.Value, IsDefault);
					}
					else if (SubEntryID != -1 && txtAddress.Text == "")
					{
						dirDomain.DeletePersonalDirectorySubEntry(id, SubEntryID);
					}
				}
				else if (DirType == DirectoryType.CorporateDirectory)
				{
					if (SubEntryID == -1 && txtAddress.Text != "")
					{
						dirDomain.CreateCorporateDirectorySubEntry(id, Address, AddressType.Value, IsDefault, null, false);
					}
					else if (SubEntryID != -1 && txtAddress.Text != "")
					{
						dirDomain.UpdateCorporateDirectorySubEntry(id, SubEntryID, RowVersion, Address, AddressType.Value, IsDefault);
					}
					else if (SubEntryID != -1 && txtAddress.Text == "")
					{
						dirDomain.DeleteCorporateDirectorySubEntry(id, SubEntryID);
					}
				}
			}
		}

	    public void RestrictEditingForLDAP(bool isLDAPRestricted)
	    {
	        // Only the type and address are locked; the default radio button stays editable.
	        ddlType.Enabled = !isLDAPRestricted;
            txtAddress.Enabled = !isLDAPRestricted;
	    }
		#endregion

		#region Event Handlers
		protected void ValidateDefaultSubEntryIsNotBlank(Object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
		{
			// Only ever marks the arguments invalid; the line passes unless it is the default and
			// its address is blank.
			if (Address.IsNullOrWhiteSpace() && IsDefault)
			{
				args.IsValid = false;
			}
		}

		protected void ValidateSubEntryAddress(Object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
		{
			// Skipped when no type is chosen or the address is empty, since the type decides which
			// address rules apply.
			if (AddressType != null && Address.Length > 0)
			{			
				String invalidMessage;

				if (!DirectoryKeySetup.IsValidSubEntryAddress(AddressType.Value, Address, out invalidMessage))
				{
					// The validator shows the specific message returned by the domain check rather
					// than a fixed one.
					valSubEntryAddress.ErrorMessage = invalidMessage;

					args.IsValid = false;
				}
			}
		}
		#endregion
	}
}
