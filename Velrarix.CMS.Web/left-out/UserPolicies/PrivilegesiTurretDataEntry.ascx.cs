using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;

using Velrarix.CMS.Web;
using Velrarix.CMS.IManager;

namespace Velrarix.CMS.Web.UserPolicies
{
    /// <summary>
    /// PrivilegesiTurret object dataentry user control
    /// </summary>
    public partial class PrivilegesiTurretDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// Gets the next sequence ID.
        /// </summary>
        /// <returns></returns>
        protected int GetNextSeqID()
        {
            // Post-increment returns the current value and then stores the next one. For example,
            // SeqID 0 returns 0 and leaves SeqID at 1.
            return SeqID++;
        }

        /// <summary>
        /// Gets the last sequence ID.
        /// </summary>
        /// <returns></returns>
        protected int GetLastSeqID()
        {
            // This returns the ID most recently handed out by GetNextSeqID. At 0 none has been
            // issued, so it returns 0 instead of -1.
            if (SeqID > 0)
            {
                return SeqID - 1;
            }
            else
            {
                return SeqID;
            }
        }

        #region Page ViewState Object

        /// <summary>
        /// User creation modeer
        /// </summary>
        protected bool CreationMode
        {
            // ViewState holds values across postbacks of this control. A missing entry means the
            // value was never set, and the getter falls back to a default.
            get { return ViewState["CreationMode"] == null ? false : (bool)ViewState["CreationMode"]; }
            set { ViewState["CreationMode"] = value; }
        }

        /// <summary>
        /// User last page
        /// </summary>
        protected byte LastPage
        {
            // Paging values default to 1, not 0, when unset.
            get { return ViewState["LastPage"] == null ? (byte)1 : (byte)ViewState["LastPage"]; }
            set { ViewState["LastPage"] = value; }
        }

        /// <summary>
        /// User current pagament
        /// </summary>
        protected byte CurrentPage
        {
            get { return ViewState["CurrentPage"] == null ? (byte)1 : (byte)ViewState["CurrentPage"]; }
            set { ViewState["CurrentPage"] = value; }
        }

        /// <summary>
        /// The Engine Detail Sequence ID.
        /// </summary>
        protected int SeqID
        {
            // SeqID starts at 0, so the first GetNextSeqID call yields 0.
            get { return ViewState["SeqID"] == null ? 0 : (int)ViewState["SeqID"]; }
            set { ViewState["SeqID"] = value; }
        }

        /// <summary>
        /// The current user selected login tenant
        /// </summary>
        public string EngineID
        {
            // The "Default" string is the unset marker that eEngine compares against.
            get { return ViewState["EngineID"] == null ? "Default" : ViewState["EngineID"].ToString(); }
            set { ViewState["EngineID"] = value; }
        }

        /// <summary>
        /// The current user object persist ID attribute
        /// </summary>
        protected int UserID
        {
            get { return ViewState["UserID"] == null ? 0 : (int)ViewState["UserID"]; }
            set { ViewState["UserID"] = value; }
        }

        /// <summary>
        /// Gets or sets the user oid.
        /// </summary>
        /// <value>The user oid.</value>
        protected int UserOID
        {
            get { return ViewState["UserOID"] == null ? 0 : (int)ViewState["UserOID"]; }
            set { ViewState["UserOID"] = value; }
        }

        /// <summary>
        /// Gets or sets the user org key.
        /// </summary>
        /// <value>The user org key.</value>
        protected int UserOrgKey
        {
            get { return ViewState["UserOrgKey"] == null ? 0 : (int)ViewState["UserOrgKey"]; }
            set { ViewState["UserOrgKey"] = value; }
        }

        /// <summary>
        /// Gets or sets the user key.
        /// </summary>
        /// <value>The user key.</value>
        protected int UserKey
        {
            get { return ViewState["UserKey"] == null ? 0 : (int)ViewState["UserKey"]; }
            set { ViewState["UserKey"] = value; }
        }

        /// <summary>
        /// Sets the Create Department ID.
        /// </summary>
        public int DefaultDepartmentKey
        {
            // This is write-only here. The stored value is not read anywhere in this class.
            set { ViewState["DefaultDepartmentKey"] = value; }
        }

        /// <summary>
        /// Gets or sets the department OID.
        /// </summary>
        /// <value>The department OID.</value>
        public int DepartmentOID
        {
            get { return ViewState["DepartmentOID"] == null ? 0 : (int)ViewState["DepartmentOID"]; }

            set { ViewState["DepartmentOID"] = value; }
        }

        /// <summary>
        /// temp file name
        /// </summary>
        protected string TempFileName
        {
            // An unset value returns an empty string rather than null, so callers can use it
            // without a null check.
            get { return ViewState["TempFileName"] == null ? "" : ViewState["TempFileName"].ToString(); }
            set { ViewState["TempFileName"] = value; }
        }

        /// <summary>
        /// The New Detail Current Seq ID2.
        /// </summary>
        protected int CurrentSeqID
        {
            get { return ViewState["CurrentSeqID"] == null ? 0 : (int)ViewState["CurrentSeqID"]; }
            set { ViewState["CurrentSeqID"] = value; }
        }

        /// <summary>
        /// Serial ID to check which detail to delete and which one to
        ///     generate new engines
        /// </summary>
        protected int TempSeqID
        {
            get { return ViewState["TempSeqID"] == null ? 0 : (int)ViewState["TempSeqID"]; }
            set { ViewState["TempSeqID"] = value; }
        }

        /// <summary>
        /// key determnies if it's function and action generation
        /// 0 - add function
        /// 1 - add action
        /// 2 - edit function
        /// 3 - edit action
        /// 4 - delete function
        /// 5 - delete action
        /// </summary>
        protected int KeyState
        {
            // Only values 0 to 5 carry a meaning, as listed above. The default of 0 means add
            // function.
            get { return ViewState["KeyState"] == null ? 0 : (int)ViewState["KeyState"]; }
            set { ViewState["KeyState"] = value; }
        }

        /// <summary>
        /// Check what version of the system the user is accessing.
        /// </summary>
        public byte iTurretFunctionType
        {
            // When unset, this reads as 1.
            set { ViewState["iTurretFunctionType"] = value; }
            get { return ViewState["iTurretFunctionType"] == null ? (byte)1 : (byte)ViewState["iTurretFunctionType"]; }
        }

        /// <summary>
        /// Gets the Engine Engine code, which is maintained by external BLLs.
        /// </summary>
        protected PrivilegesiTurret eEngine
        {
            // Every read resets is_Default to false. An unset EngineID reads as "Default", and an
            // EngineID set earlier is kept unless the query string supplies one.
            get
            {
                // try to get from request first
                is_Default = false;

                ViewState["EngineID"] = EngineID;

                // A query-string EngineID takes priority. When it is present, the code below it
                // runs and the Default branch is skipped.
                if (Request.QueryString["EngineID"] != null)
                {
                    try
                    {
                        // A non-numeric or out-of-range value throws here. The general catch then
                        // turns that into a null result, so callers must handle null as well as a
                        // loaded object.
                        int engineID = Convert.ToInt32(Request.QueryString["EngineID"]);
                        // The value is stored as an int. EngineID's getter returns its ToString
                        // form, for example "42".
                        ViewState["EngineID"] = engineID;

                        // Any exception from the select call is also caught below and returned as
                        // null.
                        return iMgr.PrivilegesiTurretSelect(engineID);
                    }
                    catch (InvalidCastException)
                    {
                        return null;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }

                // With no query-string EngineID and none set earlier, the value is "Default" here.
                // A new, unsaved PrivilegesiTurret is returned, and is_Default marks it as such.
                if (ViewState["EngineID"].ToString().Equals("Default"))
                {
                    is_Default = true;
                    return new PrivilegesiTurret();
                }
                else
                {
                    return iMgr.PrivilegesiTurretSelect(Convert.ToInt32(ViewState["EngineID"]));
                }
            }
        }
        #endregion

        public string gstrNTLoginName
        {
            set { ViewState["gstrNTLoginName"] = value; }
            // An unset login name reads as the literal "error", not null. Callers comparing
            // against null will never see it.
            get { return (ViewState["gstrNTLoginName"] != null ? ViewState["gstrNTLoginName"].ToString() : "error"); }
        }

        public string gstrLoginID
        {
            set { ViewState["gstrLoginID"] = value; }
            // This uses the same "error" default as gstrNTLoginName when unset.
            get { return (ViewState["gstrLoginID"] != null ? ViewState["gstrLoginID"].ToString() : "error"); }
        }

    }
}
