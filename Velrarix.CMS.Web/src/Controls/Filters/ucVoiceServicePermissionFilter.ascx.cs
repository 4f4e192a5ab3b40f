/*
 * Voice service permission filter offering four localized entries: no permission, can listen, can
 * talk and any permission. Their values come from private constants exposed through read-only
 * properties, so other code can compare a selected value with CanListenValue and the rest instead
 * of repeating the numbers.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class VoiceServicePermissionFilter : DropDownListFilterControl
    {
        #region Constants

        /// <summary>
        /// The list uses 0, -4, -5 and -3; ListenOnly, TalkOnly and TalkListen (1, 2 and 3) are
        /// exposed as properties but are not list entries.
        /// </summary>
        private const int kAnyPermission = -3;
        private const int kCanListen = -4;
        private const int kCanTalk = -5;
        private const int kNoPermission = 0;
        private const int kListenOnly = 1;
        private const int kTalkOnly = 2;
        private const int kTalkListen = 3;

        #endregion
        #region Properties

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;

        public int AnyPermissionValue
        {
            get { return kAnyPermission; }
        }

        public int CanListenValue
        {
            get { return kCanListen; }
        }

        public int CanTalkValue
        {
            get { return kCanTalk; }
        }

        public int NoPermissionValue
        {
            get { return kNoPermission; }
        }

        public int ListenOnlyValue
        {
            get { return kListenOnly; }
        }

        public int TalkOnlyValue
        {
            get { return kTalkOnly; }
        }

        public int TalkListenValue
        {
            get { return kTalkListen; }
        }

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override String FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        #endregion

        #region Events

        protected override void OnInit(EventArgs e)
        {
            //default items
            if (this.ddlFilter.Items.Count == 1)
            {
                // Item values are the constants as strings, added in this order with no sort: no
                // permission "0", listen "-4", talk "-5" and any "-3".
                ddlFilter.AddItem(this.GetLocalResourceObject("NoPermission").ToString(), this.NoPermissionValue.ToString());
                ddlFilter.AddItem(this.GetLocalResourceObject("ListenPermission").ToString(), this.CanListenValue.ToString());
                ddlFilter.AddItem(this.GetLocalResourceObject("TalkPermission").ToString(), this.CanTalkValue.ToString());
                ddlFilter.AddItem(this.GetLocalResourceObject("AnyPermission").ToString(), this.AnyPermissionValue.ToString());
            }

            // The entries are added before base.OnInit, so the base initialization sees them.
            base.OnInit(e);
        }

        #endregion
    }
}
