/*
 * Shows which speaker page naming policy a user has and prepares the button that opens
 * SpeakerPageNamingWindow to change it. LoadData reads the policy id and row version from the
 * user's table row. It then shows the policy name with a link to the policy, or the no-selection
 * text. Finally it builds the button's client script from the user id, policy id, layout type, row
 * version and the content URL to return to. The host must set LayoutType before LoadData, because
 * that plain field is not kept across postbacks and both the script and the content URL read it.
 */
using System;
using System.Data.SqlClient;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPageNamingPolicyEditor : System.Web.UI.UserControl
    {
        #region Get/Set View State Keys

        const string SpeakerPageNamingPolicyId_ViewStateKey = "SpeakerPageNamingPolicyId";
        #endregion

        #region Data Properties

        /// <summary>
        /// A plain field rather than view state: it holds only what the host set during the current
        /// request and otherwise is the enum's zero value.
        /// </summary>
        private TurretLayoutType _layoutType;

        public TurretLayoutType LayoutType
        {
            get { return _layoutType; }
            set { _layoutType = value; }
        }

        private string SpeakerPageNamingIDColumnName { get { return "SpeakerPageNamingID"; } }
        #endregion

        #region Saved Viewstate

        /// <summary>
        /// Public to read so the host can see the loaded policy on postback; null when the user has
        /// no policy or no single user row was found.
        /// </summary>
        public int? SpeakerPageNamingPolicyId
        {
            get
            {
                if (ViewState[SpeakerPageNamingPolicyId_ViewStateKey] == null)
                {
                    return null;
                }

                return (int?)ViewState[SpeakerPageNamingPolicyId_ViewStateKey];
            }
            private set { ViewState[SpeakerPageNamingPolicyId_ViewStateKey] = value; }
        }

        #endregion

        #region Refactoring Properties

        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { btnSpeakerPageNamingPolicy.GetDefaultAccessListMethod = value; }
        }

        #endregion

        #region Public Properties

        public System.Web.UI.WebControls.Unit Width
        {
            set { txtSpeakerPageNamingPolicy.Width = value; }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Maps the layout type to the content the window returns to; any value other than
        /// KeyLayout and TileLayout falls back to the key layout URL.
        /// </summary>
        private string GetContentUrl()
        {
            switch (LayoutType)
            {
                case TurretLayoutType.KeyLayout: return ContentUrl.UserTurretKeyLayout.ToString();
                case TurretLayoutType.TileLayout: return ContentUrl.UserTurretTileLayout.ToString();
            }
            return ContentUrl.UserTurretKeyLayout.ToString();
        }

        /// <summary>
        /// Runs a parameterized query for one user id, taking table and id column names from the
        /// User record type's attributes. Exactly one row yields true, with a DBNull policy mapped
        /// to null and the rv bytes converted to a string. Zero or several rows yield false, with
        /// both outputs null.
        /// </summary>
        private bool GetUserData(int theUserId, out int? theSpeakerPageNamingPolicyId, out string theRowVersion)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("ID", theUserId);

            // Build the query to return the speaker page naming policy id and the row version.
            System.Data.DataTable dt =
                SqlHelper.ExecuteQueryCommand(String.Format("SELECT [{2}], [rv]  FROM {0} WHERE {1}=@ID",
                                                            SQLTableAttribute.GetSQLTable(CMSRecordType.User),
                                                            SQLTableAttribute.GetIDColumn(CMSRecordType.User),
                                                            SpeakerPageNamingIDColumnName),
                                              parameters);

            if (dt.Rows.Count == 1)
            {
                theSpeakerPageNamingPolicyId = (dt.Rows[0][SpeakerPageNamingIDColumnName] is DBNull)
                                                   ? (int?)null
                                                   : Convert.ToInt32(dt.Rows[0][SpeakerPageNamingIDColumnName]);
                theRowVersion = BaseObject.ConvertRowVersionToString((byte[])dt.Rows[0]["rv"]);

                return true;
            }
            else
            {
                theSpeakerPageNamingPolicyId = null;
                theRowVersion = null;
                return false;
            }
        }

        private void ConfigureWindowButtons(int userId, int? theSpeakerPageNamingPolicyId, string theUserRowVersion)
        {
            // The -1 stands for no policy and becomes null again in SpeakerPageNamingWindow's
            // OldPolicyId setter. String.Format writes a null row version as empty, so user 42
            // without a policy gets UserId=42&PolicyId=-1 and an empty UserRV.
            btnSpeakerPageNamingPolicy.OnClientClick = String.Format(
                "OpenCMSWindow('Users/Users/Turret/TurretLayout/SpeakerPageNamingWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}&{8}={9}'); return false;",
                SpeakerPageNamingWindow.UserId_QueryStringKey, userId,
                SpeakerPageNamingWindow.PolicyId_QueryStringKey, theSpeakerPageNamingPolicyId ?? (-1),
                SpeakerPageNamingWindow.TurretLayoutType_QueryStringKey, (int)LayoutType,
                SpeakerPageNamingWindow.UserRowVersion_QueryStringKey, theUserRowVersion,
                "parentcontent", GetContentUrl());
        }

        /// <summary>
        /// Load all respective speakerPageNaming policy values
        /// </summary>
        private void LoadSpeakerPageNamingPolicyData(int? theSpeakerPageNamingPolicyId)
        {
            // Stored in view state before the branch so SpeakerPageNamingPolicyId reflects the
            // loaded value, null included.
            SpeakerPageNamingPolicyId = theSpeakerPageNamingPolicyId;

            if (theSpeakerPageNamingPolicyId != null)
            {
                txtSpeakerPageNamingPolicy.Text = SqlHelper.GetRecordName(CMSRecordType.SpeakerPageNaming,
                                                                          theSpeakerPageNamingPolicyId.Value);
                urlSpeakerPageNamingPolicy.Visible = true;
                urlSpeakerPageNamingPolicy.ConfigureAsGotoUserPolicy(theSpeakerPageNamingPolicyId.Value,
                                                                     UserPolicyType.SpeakerPageNaming);
            }
            else
            {
                txtSpeakerPageNamingPolicy.Text = Resources.iManager.Default_NoSelectionText;
                urlSpeakerPageNamingPolicy.Visible = false;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Load all user information
        /// </summary>
        public void LoadData(int userId)
        {
            int? speakerPageNamingPolicyId;
            string userRowVersion = String.Empty;

            // The return value is ignored. For a missing user both outputs are null, which shows
            // the no-selection text and sends the window PolicyId -1 and an empty row version.
            GetUserData(userId, out speakerPageNamingPolicyId, out userRowVersion);

            LoadSpeakerPageNamingPolicyData(speakerPageNamingPolicyId);

            // configure the edit button that brings up the speaker page naming window
            ConfigureWindowButtons(userId, speakerPageNamingPolicyId, userRowVersion);
        }

        #endregion
    }
}
