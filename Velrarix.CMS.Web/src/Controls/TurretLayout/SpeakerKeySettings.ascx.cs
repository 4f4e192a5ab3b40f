/*
 * Edits a speaker channel key: paging and the speaker page, latching, auto answer, a priority with
 * its auto level reduction, and a linked appearance key. The linked key is chosen by picking an
 * appearance type first and then one of the appearances the directory domain lists as available.
 * Page_Load fills the fixed lists, and LoadSettingsFromKeyEntry copies a loaded key into the
 * controls and keeps its row versions in view state. Create and update read the controls back into
 * domain calls, and create first checks the user's speaker channel count against the limit. Ajax
 * settings registered at PreRender refresh dependent controls when the priority, paging or
 * appearance type change.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System;
    using System.Data.SqlClient;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Sql;
    using Velrarix.CMS.DataAccess.Exceptions;

    public partial class SpeakerKeySettings : KeySettings
    {
        private const string SpeakerKeyRowVersions_ViewStateKey = "SpeakerKeyRVs";

        /// <summary>
        /// LoadSettingsFromKeyEntry captures these row versions and view state carries them across
        /// postbacks to UpdateKeyEntry. Before any load, this returns a new array of five null
        /// strings.
        /// </summary>
        private string[] SpeakerKeyRowVersions
        {
            get
            {
                if (this.ViewState[SpeakerKeyRowVersions_ViewStateKey] == null)
                {
                    return new string[5];
                }
                return (string[])this.ViewState[SpeakerKeyRowVersions_ViewStateKey];
            }
            set
            {
                this.ViewState[SpeakerKeyRowVersions_ViewStateKey] = value;
            }
        }

        #region UI Data Entry Settings

        private bool SpeakerPaging
        {
            get
            {
                return this.chkSpeakerPaging.Checked;
            }
			set
            {
                this.chkSpeakerPaging.Checked = value;
            }
        }

	    private Priority Priority
	    {
		    get
		    {
			    return (Priority)ddlPriority.SelectedValueAsInt32;
		    }
		    set
		    {
			    ddlPriority.SelectedValue = value.ConvertToString();
		    }
	    }

        private AutoLevelReduction ALR
        {
            get
            {
                return (AutoLevelReduction)ddlALR.SelectedValueAsInt32;
            }
            set
            {
                this.ddlALR.SelectedValue = value.ConvertToString();
            }
        }

        private bool Latching
        {
            get
            {
                return this.chkLatching.Checked;
            }
			set
            {
                this.chkLatching.Checked = value;
            }
        }

        private bool AutoAnswer
        {
            get
            {
                return this.chkAutoAnswer.Checked;
            }
            set
            {
                this.chkAutoAnswer.Checked = value;
            }
        }

        /// <summary>
        /// With paging off, the page is 1 and the text box shows the SpeakerPageNotApplicable
        /// resource. With paging on, the box text is parsed, so "3" gives 3 and non-numeric text
        /// throws a FormatException.
        /// </summary>
        private int SpeakerPage
        {
            get
            {
                if (this.SpeakerPaging)
                {
                    return Convert.ToInt32(txtSpeakerPage.Text);
                }
                return 1;
            }
            set
            {
                if (this.SpeakerPaging)
                {
                    this.txtSpeakerPage.Text = value.ToString();
                }
                else
                {
                    this.txtSpeakerPage.Text = (string)GetLocalResourceObject("SpeakerPageNotApplicable");
                }
            }
        }

        private AppearanceType? AppearanceType
        {
            get
            {
                return (AppearanceType)ddlAppearanceType.SelectedValueAsInt32;
            }
            set
            {
	            // A null value selects the list's no-selection item rather than clearing the list.
	            if (!value.HasValue)
	            {
		            ddlAppearanceType.SetSelectedItemToNoSelectionItem();
	            }
	            else
	            {
		            ddlAppearanceType.SelectedValue = EnumHelper.ConvertToString(value);
	            }
            }
        }

        private int? AppearanceKey
        {
            get
            {
                return ddlAppearanceKey.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlAppearanceKey.SelectedValueAsNullableInt32 = value;
            }
        }

        #endregion


	    private void PopulatePriorityList()
	    {
		    // The list is filled only when empty and defaults to Highest, so later loads leave the
		    // current choice alone.
		    if (ddlPriority.Items.Count == 0)
		    {
			    foreach (Priority priority in Enum.GetValues(typeof(Priority)))
			    {
				    ddlPriority.AddItemByEnum(priority);
			    }

			    Priority = Priority.Highest;
		    }
	    }

	    private void PopulateALRList()
        {
	        // The list is filled only when empty and defaults to Off.
	        if (ddlALR.Items.Count == 0)
	        {
		        foreach (AutoLevelReduction autoLevelReduction in Enum.GetValues(typeof (AutoLevelReduction)))
		        {
			        ddlALR.AddItemByEnum(autoLevelReduction);
		        }
			
		        ALR = AutoLevelReduction.Off;
	        }
        }

        private void PopulateAppearanceTypeList()
        {
            // Fills the list only while it holds exactly one item, and removes that item before
            // adding the enum values.
            if(ddlAppearanceType.Items.Count == 1)
            {
			    ddlAppearanceType.Items.Clear();
   
			    foreach (AppearanceType appearanceType in Enum.GetValues(typeof(AppearanceType)))
			    {
				    ddlAppearanceType.AddItemByEnum(appearanceType);
			    }
            }
        }

        /// <summary>
        /// Copies both parts of a speaker priority into their lists; Page_PreRender then decides
        /// from them whether the ALR list is enabled.
        /// </summary>
        private void SetSpeakerPriority(SpeakerPriority theSpeakerPriority)
        {
            this.Priority = theSpeakerPriority.Priority;
            this.ALR = theSpeakerPriority.AutoLevelReduction;
        }

        /// <summary>
        /// Lists the appearances available for the chosen type, each shown as its key name with its
        /// key entry id as the value. The type picks the domain call, which gets the current fixed
        /// key index, the user, the paging flag and the speaker page. Any other type leaves the
        /// list empty.
        /// </summary>
        private void PopulateAppearanceKeyList(int? theUserId)
        {
            ddlAppearanceKey.Items.Clear();

            using (RequestSettings s = new RequestSettings())
            {
                DirectoryKeySetup theDomain = s.GetDirectoryKeySetupDomain();
                System.Collections.ObjectModel.ReadOnlyCollection<SpeakerKeyLinkedAppearance> theLinkedAppearanceCollection = null;

				if(AppearanceType != null)
				{
					switch (AppearanceType.Value)
					{
						case Web.AppearanceType.PBX:
							theLinkedAppearanceCollection = theDomain.ListAvailablePBXAppearances(GetCurrentFixedKeyIndex(), (int)theUserId, SpeakerPaging, SpeakerPage);
							break;

						case Web.AppearanceType.VoiceService:
							theLinkedAppearanceCollection = theDomain.ListAvailableVoiceServiceAppearances(GetCurrentFixedKeyIndex(), (int)theUserId, SpeakerPaging, SpeakerPage);
							break;

						case Web.AppearanceType.VPW:
							theLinkedAppearanceCollection = theDomain.ListAvailableVPWs(GetCurrentFixedKeyIndex(), (int)theUserId, SpeakerPaging, SpeakerPage);
							break;

						case Web.AppearanceType.Intercom:
							theLinkedAppearanceCollection = theDomain.ListAvailableIntercomAppearances(GetCurrentFixedKeyIndex(), (int)theUserId, SpeakerPaging, SpeakerPage);
							break;
					}
				}

                if (theLinkedAppearanceCollection != null)
                {
                    foreach (SpeakerKeyLinkedAppearance appearance in theLinkedAppearanceCollection)
                    {
                        ddlAppearanceKey.AddItem(appearance.KeyName, appearance.KeyEntryID.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The order of steps matters: the type is set from the linked entry before the list is
        /// built, because the list switches on that type. The id is selected only after the list
        /// contains it, and the list is built for the linked entry's user. A null id, or a
        /// DataAccessException while loading, resets the selection.
        /// </summary>
        private void LoadLinkedAppearanceKey(int? theKeyEntryId)
        {
            if (!theKeyEntryId.HasValue)
            {
                this.ResetAppearanceTypeSelection();
                return;
            }

            using (RequestSettings s = new RequestSettings())
            {
                DirectoryKeySetup theDomain = s.GetDirectoryKeySetupDomain();
                try
                {
                    KeyEntry theLinkedKeyEntry = theDomain.LoadKeyEntry((int)theKeyEntryId);
                    theLinkedKeyEntry = theDomain.LoadRefForKeyEntry(theLinkedKeyEntry);
                    this.AppearanceType = theLinkedKeyEntry.EntryType.ConvertKeyEntryTypeToAppearanceType();
                    PopulateAppearanceKeyList(theLinkedKeyEntry.UserID);
                    this.AppearanceKey = (int)theKeyEntryId;
                }
                catch (DataAccessException)
                {
                    this.ResetAppearanceTypeSelection();
                }
            }
        }

        private void ResetAppearanceTypeSelection()
        {
            this.AppearanceType = null;
            this.AppearanceKey = null;
            ddlAppearanceKey.Items.Clear();
        }

		/// <summary>
		/// Counts this user's speaker channel key entries and throws
		/// MaxSpeakerChannelsReachedException when the count equals KeyEntry.kMaxSpeakerChannels. A
		/// result that is not an Int32 lets the call pass.
		/// </summary>
		private void ValidateMaxSpeakersAlreadyReached()
		{
			object result = SqlHelperBase.GetValueFromQueryCommand("SELECT COUNT(*) FROM [KeyEntry] " +
								"WHERE [EntryType]=@entryType AND [UserID]=@userID",
					new SqlParameter("entryType", (int)KeyEntryType.SpeakerChannel),
					new SqlParameter("userID", UserID));

			if (result != null && result is Int32)
			{
				if ((int) result == KeyEntry.kMaxSpeakerChannels)
				{
					throw new MaxSpeakerChannelsReachedException();
				}
			}
		}

        #region KeySettings Members

        /// <summary>
        /// Applies the currently selected priority and ALR again and clears the linked appearance
        /// before the base class initialises.
        /// </summary>
        public override void Initialise(UIKeyType theKeyType)
        {
            this.SetSpeakerPriority(new SpeakerPriority(Priority, ALR));
            this.ResetAppearanceTypeSelection();
            base.Initialise(theKeyType);
        }

        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // The entry must be a SpeakerChannelKeyEntry. Paging is set before SpeakerPage because
            // that setter checks it. SpeakerPage is set before the priority and the linked key
            // because both are looked up for that page, which is 1 when paging is off.
            SpeakerKey theSpeakerKey = ((SpeakerChannelKeyEntry)theKeyEntry).SpeakerKey;
            this.SpeakerKeyRowVersions = theSpeakerKey.RowVersions;
            this.SpeakerPaging = theSpeakerKey.AllowPaging;
            this.Latching = theSpeakerKey.LatchingEnabled;
            this.AutoAnswer = theSpeakerKey.AutoAnswer;
            this.SpeakerPage = GetCurrentSpeakerPage();
            this.SetSpeakerPriority(theSpeakerKey.GetSpeakerPriority(this.SpeakerPage));
            this.LoadLinkedAppearanceKey(theSpeakerKey.GetAssociatedKey(this.SpeakerPage));
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
			// This check runs first, so a user already at the limit gets the exception and no
			// entry is created.
			ValidateMaxSpeakersAlreadyReached();

            using (RequestSettings s = new RequestSettings())
            {
                // The tile size is always Wide, whatever createKeyParams carries.
                return s.GetDirectoryKeySetupDomain().CreateKeyEntry_SpeakerChannel( 
                    createKeyParams.KeyIndex,
                    (int)createKeyParams.UserId,
                    createKeyParams.LineMode,
                    createKeyParams.ReadOnly,
                    createKeyParams.Style,
                    this.Latching,
                    this.AutoAnswer,
                    new SpeakerPriority(Priority, ALR),
                    this.SpeakerPaging,
                    this.SpeakerPage,
                    this.AppearanceKey,
                    createKeyParams.TilePosition, 
                    TileSize.Wide.ConvertTileSizeToKeyTileSize(),
                    0);
            }
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            using (RequestSettings s = new RequestSettings())
            {
                // Sends back the row versions kept in view state from the last load, along with
                // the entry's own RowVersion.
                return s.GetDirectoryKeySetupDomain().UpdateKeyEntry_SpeakerChannel(
                    updateKeyParams.KeyEntryId,
                    updateKeyParams.RowVersion,
                    this.SpeakerKeyRowVersions,
                    updateKeyParams.LineMode,
                    updateKeyParams.ReadOnly,
                    updateKeyParams.Style,
                    this.Latching,
                    this.AutoAnswer,
                    new SpeakerPriority(Priority, ALR),
                    this.SpeakerPaging,
                    this.SpeakerPage,
                    this.AppearanceKey,
                    updateKeyParams.KeyIndex);
            }
        }
        #endregion

        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulatePriorityList();
            PopulateALRList();
            PopulateAppearanceTypeList();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Sets up three Ajax links: a priority change refreshes the ALR list, the paging box
            // refreshes the linked appearance panel, and the appearance type refreshes the key
            // list.
            WebCommon.AddAjaxSetting(ddlPriority, ddlALR, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(chkSpeakerPaging, LinkedAppearancePanel, LoadingPanelType.General);
            WebCommon.AddAjaxSetting(ddlAppearanceType, ddlAppearanceKey, LoadingPanelType.SingleControl);

            SpeakerPriority theSpeakerPriority = new SpeakerPriority(this.Priority, this.ALR);
            // The ALR list is enabled only when the selected priority makes auto level reduction
            // active.
            ddlALR.Enabled = theSpeakerPriority.IsAutoLevelReductionActive();
        }

        protected void ddlAppearanceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is rebuilt for this control's UserID, not for a linked entry's user.
            this.PopulateAppearanceKeyList(this.UserID);
            this.ProcessingKeySettingsAjaxRequest(true);
        }

        protected void chkSpeakerPaging_CheckedChanged(object sender, EventArgs e)
        {
            // Turning paging on or off changes the speaker page, and with it the available
            // appearances, so the linked appearance is cleared.
            this.SpeakerPage = this.GetCurrentSpeakerPage();
            this.ResetAppearanceTypeSelection();
            this.ProcessingKeySettingsAjaxRequest(true);
        }

        protected void ddlPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the current priority and ALR again; Page_PreRender then recomputes whether
            // the ALR list is enabled.
            this.SetSpeakerPriority(new SpeakerPriority(this.Priority, this.ALR));
            this.ProcessingKeySettingsAjaxRequest(true);
        }
        #endregion
    }
}
