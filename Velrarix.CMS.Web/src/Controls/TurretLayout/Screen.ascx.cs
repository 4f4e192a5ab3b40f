/*
 * A user control that lays out one turret screen. OnInit positions the panel and adds an optional
 * key or speaker page title. It then adds one ScreenKey per index, from HighestKeyIndex down to
 * LowestKeyIndex, and an optional date footer, so the index range and the flags must be set before
 * init. UpdateKeyEntries later clears every key and applies a list of key infos, and
 * UpdatePageTitle sends the page name to the title. Render writes nothing when the parent's
 * display style is "none".
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class Screen : System.Web.UI.UserControl, IHaveChildAjaxTarget
    {
        /// <summary>
        /// Filled in creation order, so slot p holds the key whose fixed index is HighestKeyIndex
        /// minus p.
        /// </summary>
        private List<ScreenKey> _keyEntries = new List<ScreenKey>();
        /// <summary>
        /// Set only in CreateControls and stays null when neither title flag is set, which is why
        /// the members that use it check for null first.
        /// </summary>
        private ScreenPageTitle _screenPageTitle = null;

        private int _positionTop = 0;
        private int _positionLeft = 0;

        private short _pageNumber = 1;
        private short _subPageNumber = 1;

        private string _pageName = string.Empty;

        private short _lowestKeyIndex = 0;
        private short _highestKeyIndex = 0;

        private bool _showKeyPageTitle = false;
        private bool _showSpeakerPageTitle = false;
		private bool _screenPageTitleSelected = false;
		private bool _showPageFooter = false;

        private ScreenType _screenType;



        #region Properties
        public List<ScreenKey> KeyEntryList
        {
            get { return _keyEntries; }
        }

        public int PositionTop
        {
            get { return _positionTop; }
            set { _positionTop = value; }
        }

        public int PositionLeft
        {
            get { return _positionLeft; }
            set { _positionLeft = value; }
        }

        System.Web.UI.Control IHaveChildAjaxTarget.AjaxTarget
        {
            get { return this.scrPanel; }
        }

        public short LowestKeyIndex
        {
            get { return _lowestKeyIndex; }
            set { _lowestKeyIndex = value; }
        }

        public short HighestKeyIndex
        {
            get { return _highestKeyIndex; }
            set { _highestKeyIndex = value; }
        }

        public bool ShowKeyPageTitle
        {
            get { return _showKeyPageTitle; }
            set { _showKeyPageTitle = value; }
        }

        public bool ShowSpeakerPageTitle
        {
            get { return _showSpeakerPageTitle; }
            set { _showSpeakerPageTitle = value; }
        }

        /// <summary>
        /// When the title does not exist yet, the value is only stored; it is not applied when
        /// CreateControls creates the title later.
        /// </summary>
        public bool PageTitleSelected
        {
            get { return _screenPageTitleSelected;}
            set
            {
                _screenPageTitleSelected = value;
                if (_screenPageTitle != null)
                    _screenPageTitle.Selected = value;
            }
        }

        public bool ShowPageFooter
        {
            get { return _showPageFooter; }
            set { _showPageFooter = value; }
        }

        /// <summary>
        /// Write-only; UpdatePageTitle is the only reader of this value and of SubPageNumber and
        /// PageName.
        /// </summary>
        public short PageNumber
        {
            set { _pageNumber = value; }
        }

        public short SubPageNumber
        {
            set { _subPageNumber = value; }
        }

        public string PageName
        {
            set { _pageName = value; }
        }

        public ScreenType ScreenType
        {
            get
            {
                return _screenType;
            }
            set
            {
                _screenType = value;
            }
        }

        #endregion


        #region Methods

        private void CreateControls()
        {
            // Setting the position of the screen so that it's centered horizontally in display area
            scrPanel.Style["top"] = _positionTop.ToString() + "px";
            scrPanel.Style["left"] = _positionLeft.ToString() + "px";

            // Create the Screen PageTitle
            if (ShowKeyPageTitle || ShowSpeakerPageTitle)
            {
                // When both flags are set, the key title is used; UpdatePageTitle follows the same
                // precedence, so its casts match.
                ScreenPageTitle screenPageTile = ShowKeyPageTitle ? (ScreenPageTitle)(new ScreenKeyPageTitle()) : (ScreenPageTitle)(new ScreenSpeakerPageTitle());
                this.scrPH.Controls.Add(screenPageTile);

                _screenPageTitle = screenPageTile;
            }

            
            // Create all the screen keys (from highest to lowest onto screen)
            for(short i = HighestKeyIndex; i>=LowestKeyIndex; i--)
            {
                // LoadControl builds the .ascx control tree, so Entry exists before FixedKeyIndex
                // writes its attribute.
                ScreenKey scrKey = (ScreenKey)this.LoadControl("ScreenKey.ascx");

                scrKey.FixedKeyIndex = i;
                this.scrPH.Controls.Add(scrKey);
                _keyEntries.Add(scrKey);
            }

			// Create the Page footer
			if(ShowPageFooter)
				this.scrPH.Controls.Add(CreateFooterControl());
		}

		private Label CreateFooterControl()
		{
			// The label shows the server's current date as short day name, two-digit day, short
			// month and two-digit year, in the current culture.
			return new Label
			{
				EnableTheming = false,
				CssClass = "iD808Screen_PageFooter",
				Text = DateTime.Now.ToString("ddd dd MMM yy")
			};
		}

        /// <summary>
        /// Runs before each update so that keys missing from the new list fall back to unassigned.
        /// Their empty text is shown as the unassigned label, and they end up unselected and
        /// unlocked.
        /// </summary>
        private void ResetKeyEntries()
        {
            foreach (ScreenKey screenKey in _keyEntries)
            {
                screenKey.Paginating = false;
                screenKey.Type = KeyEntryType.Unassigned;
				// Removing the attribute makes PagedKeyIndex read -1 until a paginating key sets
				// it again.
				screenKey.KeyEntryControl.Attributes.Remove(ScreenKey.Attribute_PagedKeyIndex);
                screenKey.Text = string.Empty;
				screenKey.FloatKey = false;
				screenKey.Unavailable = false;
				screenKey.PagingSpeaker = false;
				screenKey.Selected = false;
				screenKey.Locked = false;
            }
        }

        public void UpdateKeyEntries(List<iD808KeyEntryInfo> theKeyInfoList)
        {
            ResetKeyEntries();

            // Update UI with specified key information
            foreach (iD808KeyEntryInfo keyInfo in theKeyInfoList)
            {
                // UIKeyIndex must lie between LowestKeyIndex and HighestKeyIndex, or the list
                // index is out of range and throws. With Highest 9 and UIKeyIndex 2, the slot is
                // 7, which holds the key created for fixed index 2.
                short index = (short)(this.HighestKeyIndex - keyInfo.UIKeyIndex);//9-2 => 7

                this._keyEntries[index].Paginating = keyInfo.IsPaginating;
                this._keyEntries[index].FloatKey = (keyInfo.Type == KeyEntryType.FloatKey);
				this._keyEntries[index].PagingSpeaker = keyInfo.IsPagingSpeaker;
				this._keyEntries[index].Locked = keyInfo.IsLocked;

                //If we are paginating we want to know which number cooresponds to that key in the list of keys on the back screen
                if (keyInfo.IsPaginating)
                    this._keyEntries[index].PagedKeyIndex = keyInfo.KeyIndex;

                // Update UI with key information of all keys that are assigned
                if (keyInfo.Type != KeyEntryType.Unassigned)
                {
                    this._keyEntries[index].Type    = keyInfo.Type;
                    this._keyEntries[index].Style   = keyInfo.Style;
                    this._keyEntries[index].Text    = keyInfo.Label;
                }

                // Setting Unavailable also clears Locked, so a locked key with KeyIndex 80 or more
                // ends up shown unlocked.
                if (keyInfo.KeyIndex > 79) // 79 is the final pageable key number
                    this._keyEntries[index].Unavailable = true;
            }
        }

		public void UpdatePageTitle()
		{
			if (ShowKeyPageTitle && _screenPageTitle != null)
				((ScreenKeyPageTitle)_screenPageTitle).UpdatePageTitle(_pageName, _subPageNumber);
			else if (ShowSpeakerPageTitle && _screenPageTitle != null)
				((ScreenSpeakerPageTitle)_screenPageTitle).UpdatePageTitle(_pageName);
		}

		#endregion

		#region UI Events

		/// <summary>
		/// Child keys are built at init so they exist before any later call to UpdateKeyEntries or
		/// UpdatePageTitle.
		/// </summary>
		protected override void OnInit(EventArgs e)
        {
            CreateControls();
        }
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // The parent must be an HtmlGenericControl, or the cast throws; a hidden parent leaves
            // the screen unrendered.
            if (((System.Web.UI.HtmlControls.HtmlGenericControl)Parent).Style["display"] != "none")
                base.Render(writer);
        }

        #endregion
    }
}
