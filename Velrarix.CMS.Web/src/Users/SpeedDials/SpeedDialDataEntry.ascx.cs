/*
 * Edit form for one speed-dial key. It turns a 1-based key index into a page number and a
 * position, with eight positions per page, and offers a target type list plus a target list filled
 * from the user business domain according to that type. The selected target is exposed either as a
 * user id or as a group-call id. The host must set the user id and content state delegates before
 * the group-call list is filled or the control renders. LoadSpeedDialData or ResetSpeedDialData
 * fills the form, and the row version is carried in view state.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Web.Controls;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Users.SpeedDials
{
    public partial class SpeedDialDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// View state is per control, so this key only has to be unique inside this control.
        /// </summary>
        public const string RowVersion_ViewStateKey = "RowVersion";

        private GetIntegerDelegate GetUserID;
        
        private GetBooleanDelegate GetIsUserTemplate;

        private WebCommon.GetContentStateDelegate GetContentState;

        public GetIntegerDelegate GetUserIDMethod
        {
            set { this.GetUserID = value; }
        }

        public GetBooleanDelegate GetIsUserTemplateMethod
        {
            protected get { return this.GetIsUserTemplate; }
            set { this.GetIsUserTemplate = value; }
        }

        public WebCommon.GetContentStateDelegate GetContentStateMethod
        {
            set { this.GetContentState = value; }
        }

        /// <summary>
        /// Returns an empty string when nothing is stored yet, as after ResetSpeedDialData on a new
        /// key.
        /// </summary>
        private string RowVersion
        {
            get
            {
                if (base.ViewState[RowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                else
                {
                    return (string)base.ViewState[RowVersion_ViewStateKey];
                }
            }
            set { base.ViewState[RowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// int.Parse throws if the text box is empty or holds a non-integer.
        /// </summary>
        private int PageNumber
        {
            get { return int.Parse(txtPageNumber.Text); }
            set { txtPageNumber.Text = value.ToString(); }
        }

        private int Position
        {
            get { return int.Parse(txtPosition.Text); }
            set { txtPosition.Text = value.ToString(); }
        }

        public SpeedDialType TargetType
        {
            get { return (SpeedDialType)this.ddlTargetType.SelectedValueAsInt32; }
            set { ddlTargetType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public int? TargetId
        {
            get { return this.ddlTarget.SelectedValueAsNullableInt32; }
            set { ddlTarget.SelectedValueAsNullableInt32 = value; }
        }

        /// <summary>
        /// Null unless a target is chosen and the type is User, so at most one of this and
        /// TargetVoiceServiceId is non-null.
        /// </summary>
        public int? TargetUserId
        {
            get
            {
                if (this.ddlTarget.IsNoSelectionItemSelected)
                {
                    return null;
                }

                if (this.TargetType != SpeedDialType.User)
                {
                    return null;
                }

                return this.ddlTarget.SelectedValueAsInt32;
            }
        }

        /// <summary>
        /// Mirrors TargetUserId, but only for the GroupCall type.
        /// </summary>
        public int? TargetVoiceServiceId
        {
            get
            {
                if (this.ddlTarget.IsNoSelectionItemSelected)
                {
                    return null;
                }

                if (this.TargetType != SpeedDialType.GroupCall)
                {
                    return null;
                }

                return this.ddlTarget.SelectedValueAsInt32;
            }
        }


        /// <summary>
        /// Recurses into children before handling the parent, so nested controls are reached too;
        /// only controls implementing ICanBeEnabledControl change.
        /// </summary>
        private void EnableControls(ControlCollection controls, bool enable)
        {
            foreach (Control c in controls)
            {
                if (c.HasControls())
                {
                    EnableControls(c.Controls, enable);
                }

                if (c is ICanBeEnabledControl)
                {
                    (c as ICanBeEnabledControl).Enabled = enable;
                }
            }

        }


        /// <summary>
        /// The type is cleared first so that PopulateTargetList rebuilds the target list for the
        /// cleared type before the target selection is cleared.
        /// </summary>
        private void ResetTarget()
        {
            ddlTargetType.SelectedValue = ddlTargetType.NoSelectionItemValue;
            PopulateTargetList();
            ddlTarget.SelectedValue = ddlTarget.NoSelectionItemValue;
        }

        private void PopulateTargetTypeList()
        {
            // Fills the list only while it holds one item, so repeated Page_Load calls add the
            // enum values once while the items persist.
            if (ddlTargetType.Items.Count == 1)
            {
                foreach (SpeedDialType type in Enum.GetValues(typeof(SpeedDialType)))
                {
                    ddlTargetType.AddItemByEnum(type);
                }
            }
        }

        private void PopulateTargetList()
        {
            // Clearing first means a type change always drops the previous targets and selection.
            ddlTarget.Items.Clear();

            System.Collections.Generic.IEnumerable<IDatabaseRecord> items = null;
            using (BusinessProcess.RequestSettings settings = new BusinessProcess.RequestSettings())
            {
                // Types other than User and GroupCall match no case, leave items null and end with
                // an empty list. GroupCall invokes GetUserID, which throws if the host never set
                // it.
                BusinessProcess.User domain = settings.GetUserDomain();
                switch (this.TargetType)
                { 
                    case SpeedDialType.User:
                        items = domain.ListAvailableSpeedDialUsers();
                        break;
                    case SpeedDialType.GroupCall:
                        items = domain.ListAvailableSpeedDialGroupCalls(GetUserID());
                        break;
                }
            }


            if (items != null)
            {
                foreach (IDatabaseRecord item in items)
                {
                    ddlTarget.AddItem(item.Name, item.Id.ToString());
                }
            }
        }


        /// <summary>
        /// Example: keyIndex 11 gives page (10/8)+1 = 2 and position (10%8)+1 = 3; keyIndex 8 gives
        /// page 1, position 8. Index 1 is the first key.
        /// </summary>
        public void ResetSpeedDialData(int keyIndex)
        {
            this.RowVersion = string.Empty;
            this.PageNumber = (keyIndex - 1) / 8 + 1;
            this.Position = ((keyIndex - 1) % 8) + 1;
            this.ResetTarget();
        }

        /// <summary>
        /// TargetType must be set before PopulateTargetList so the list matches the type, and
        /// TargetId is set after it so the value exists among the items.
        /// </summary>
        public void LoadSpeedDialData(SpeedDial sd)
        {
            this.PageNumber = (sd.KeyIndex - 1) / 8 + 1;
            this.Position = ((sd.KeyIndex - 1) % 8) + 1;
            this.TargetType = sd.TargetType;
            this.PopulateTargetList();
            ddlTarget.SelectedValueAsNullableInt32 = sd.TargetId;
            this.RowVersion = sd.RowVersion;
        }

        #region Event Handlers

        protected virtual void Page_Load(object sender, EventArgs e)
        {
            PopulateTargetTypeList();
        }

        /// <summary>
        /// Pairs ddlTargetType with ddlTarget through WebCommon.AddAjaxSetting on each request,
        /// alongside the change handler that refills ddlTarget.
        /// </summary>
        protected virtual void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlTargetType, ddlTarget, LoadingPanelType.SingleControl);
        }

        /// <summary>
        /// Disabling happens at render time, after all events ran, so Move state shows a read-only
        /// form. GetContentState must be set or this call throws.
        /// </summary>
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            if (this.GetContentState() == ContentControl.ContentState.Move)
            {
                EnableControls(this.Controls, false);
            }
            base.Render(writer);
        }

        protected void ddlTargetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTargetList();
        }

        #endregion

    }
}
