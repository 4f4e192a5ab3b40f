using System;
using System.Collections.Generic;
using System.Web.UI;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// A content page of the main page (Default.aspx): a user control named by a ContentUrl, loaded into the
    /// content pane and initialised from a NavigationCommand. It owns its helpers (CreateHelper), its mode
    /// (ContentState: empty, adding, editing …), its title (the banner's title bar) and its help page, and it
    /// receives the AJAX requests of the page's AJAX manager. See ContentControlGridBased and
    /// ContentControlForm for the two kinds of content.
    /// </summary>
    public abstract class ContentControl : UserControl
    {
        /// <summary>The state of the content's form.</summary>
        public enum ContentState
        {
            Uninitialised,
            Empty,
            Add,
            Edit,
            EditMultiple,
            Insert,
            Copy,
            Move,
            PositionalAdd
        }

        /// <summary>The navigation argument with the id of the record to select when the content opens.</summary>
        public const string RecordIDToSelect_ArgKey = "SelectID";

        /// <summary>The navigation argument with the mode (a ContentState) the content starts in, for example "Add".</summary>
        public const string StartMode_ArgKey = "StartMode";

        /// <summary>The navigation argument (and grid data key) that tells a user template from a user.</summary>
        public const string IsTemplate_ArgKey = "IsTemplate";

        /// <summary>The AJAX request key of a button clicked in a grid row.</summary>
        public const string CONSTAjaxEventKey_RowButtonClicked = "RowButtonClicked";

        private const string CurrentMode_ViewStateKey = "ContentControl_CurrentMode";

        private ContentHelper _contentHelper;
        private readonly List<string> _titleTextComponents = new List<string>();
        private WebCommon.GetAjaxTargetDelegate _getNavigationControlAjaxTarget;
        private WebCommon.GetAjaxTargetDelegate _getWidgetBannerControlAjaxTarget;

        #region Abstract and virtual members

        /// <summary>The address of the content's help page.</summary>
        public abstract string HelpUrl { get; }

        /// <summary>The content's title, shown after the title text components in the banner.</summary>
        public abstract string TitleBarText { get; }

        /// <summary>The content's navigation bar (its sub-pages), or null for a content without one.</summary>
        public virtual NavigationBarControl ContentNavBar => null;

        public virtual NavigationBarControl SecondaryContentNavBar => null;

        /// <summary>The content's toolbar, or null for a content without one.</summary>
        public virtual ToolbarControl ContentToolbar => null;

        public abstract RadSplitter ContentSplitter { get; }

        /// <summary>
        /// Creates the helper that validates and initialises this content (with its domain helper); a content
        /// that belongs to no cluster of pages (for example the home page) gets the plain helpers.
        /// </summary>
        protected virtual ContentHelper CreateHelper()
        {
            return new ContentHelper(this, ViewState, new DomainContentHelper(this, ViewState));
        }

        protected virtual void ModeChanged_Empty()
        {
        }

        protected virtual void ModeChanged_Add()
        {
        }

        protected virtual void ModeChanged_Edit()
        {
        }

        protected virtual void ModeChanged_EditMultiple()
        {
        }

        protected virtual void ModeChanged_PositionalAdd()
        {
        }

        protected virtual void ModeChanged_Insert()
        {
        }

        protected virtual void ModeChanged_Copy()
        {
        }

        protected virtual void ModeChanged_Move()
        {
        }

        /// <summary>Runs after every change of mode, once the mode's own set-up (ModeChanged_…) has run.</summary>
        protected virtual void CMSContentControl_ModeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Handles a request sent to the page's AJAX manager while this content is shown.</summary>
        protected virtual void AjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
        }

        #endregion

        #region Helpers

        public ContentHelper ContentHelper
        {
            get
            {
                if (_contentHelper == null)
                {
                    _contentHelper = CreateHelper();
                }
                return _contentHelper;
            }
        }

        public DomainContentHelper DomainContentHelper
        {
            get { return ContentHelper.DomainContentHelper; }
        }

        #endregion

        #region Mode

        /// <summary>The content's mode, kept in view state.</summary>
        public ContentState CurrentMode
        {
            get
            {
                object mode = ViewState[CurrentMode_ViewStateKey];
                return mode == null ? ContentState.Uninitialised : (ContentState)mode;
            }
            private set
            {
                ViewState[CurrentMode_ViewStateKey] = value;
            }
        }

        /// <summary>Changes the mode and lets the content set itself up for it.</summary>
        protected virtual void ChangeMode(ContentState newMode)
        {
            CurrentMode = newMode;
            switch (newMode)
            {
                case ContentState.Empty:
                    ModeChanged_Empty();
                    break;
                case ContentState.Add:
                    ModeChanged_Add();
                    break;
                case ContentState.Edit:
                    ModeChanged_Edit();
                    break;
                case ContentState.EditMultiple:
                    ModeChanged_EditMultiple();
                    break;
                case ContentState.PositionalAdd:
                    ModeChanged_PositionalAdd();
                    break;
                case ContentState.Insert:
                    ModeChanged_Insert();
                    break;
                case ContentState.Copy:
                    ModeChanged_Copy();
                    break;
                case ContentState.Move:
                    ModeChanged_Move();
                    break;
            }
            CMSContentControl_ModeChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Navigation

        public virtual void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            ContentHelper.ValidateInitialisationArguments(theNavCmd);
        }

        /// <summary>Initialises the content from a navigation command (Default.aspx calls this once it is loaded).</summary>
        public virtual void Initialise(NavigationCommand theNavCmd)
        {
            ValidateInitialisationArguments(theNavCmd);
            ContentHelper.Initialise(theNavCmd);
            if (CurrentMode == ContentState.Uninitialised)
            {
                ChangeMode(ContentState.Empty);
            }
        }

        #endregion

        #region Title

        /// <summary>Adds a part (for example the cluster's and the record's names) before the content's title.</summary>
        public void AddTitleTextComponent(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                _titleTextComponents.Add(text);
            }
        }

        /// <summary>The banner's title: the helper's title parts, then the content's title, separated by " - ".</summary>
        public string GetTitleBarText()
        {
            _titleTextComponents.Clear();
            ContentHelper.BuildTitleBarTextPrefix();
            List<string> parts = new List<string>(_titleTextComponents);
            if (!string.IsNullOrEmpty(TitleBarText) && !parts.Contains(TitleBarText))
            {
                parts.Add(TitleBarText);
            }
            return string.Join(" - ", parts.ToArray());
        }

        #endregion

        #region AJAX

        /// <summary>Gives the content the main page's navigation panel, to update it in an AJAX response.</summary>
        public WebCommon.GetAjaxTargetDelegate GetNavigationControlAjaxTargetMethod
        {
            set { _getNavigationControlAjaxTarget = value; }
        }

        /// <summary>Gives the content the main page's banner, to update it in an AJAX response.</summary>
        public WebCommon.GetAjaxTargetDelegate GetWidgetBannerControlAjaxTargetMethod
        {
            set { _getWidgetBannerControlAjaxTarget = value; }
        }

        protected Control NavigationControlAjaxTarget
        {
            get { return _getNavigationControlAjaxTarget == null ? null : _getNavigationControlAjaxTarget(); }
        }

        protected Control WidgetBannerControlAjaxTarget
        {
            get { return _getWidgetBannerControlAjaxTarget == null ? null : _getWidgetBannerControlAjaxTarget(); }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            RadAjaxManager ajaxManager = RadAjaxManager.GetCurrent(Page);
            if (ajaxManager != null)
            {
                ajaxManager.AjaxRequest += new RadAjaxControl.AjaxRequestDelegate(AjaxManager_AjaxRequest);
            }
        }

        #endregion

        #region Access

        /// <summary>
        /// Whether the administrator's roles give at least the required write permission on the content that
        /// holds the field (its ContentControl's access list).
        /// </summary>
        public static bool CanAdministratorAccessContainedField(Control field, eWritePermission requiredWritePermission)
        {
            ContentControl contentControl = ContentHelper.GetParentContentControl(field);
            return CMSAccessControl.DoesAdministratorHaveAccess(requiredWritePermission, contentControl.DomainContentHelper.GetAccessList());
        }

        #endregion
    }
}
