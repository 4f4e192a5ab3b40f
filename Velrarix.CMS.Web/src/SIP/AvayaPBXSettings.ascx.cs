using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;


namespace Velrarix.CMS.Web.SIP
{
    /// <summary>
    /// Summary description for AvayaPBXSettings
    /// </summary>
    public partial class AvayaPBXSettings : Settings.PBXSettings, Settings.IDefaultPbxSettings
    {
        #region Members

        /// <summary>
        /// -1 until Bind runs, matching the parameter default so no real server is filtered out.
        /// </summary>
        private int pbxId = -1;

        #endregion

        #region Methods

        /// <summary>
        /// Hooks the selecting event of the PBX list data source.
        /// </summary>
        public void DataSoureSetup()
        {
            PbxList_SqlDS.Selecting += new SqlDataSourceSelectingEventHandler(PbxList_SqlDS_Selecting);
        }


        /// <summary>
        /// Creates and binds a data source that contains Pbxs found in the persistent data store matching the specified criteria
        /// and creates controls to render data in the tabular format.
        /// </summary>            
        public virtual void Bind(int pbxId)
        {
            // Create and bind data source for Pbx records
            PbxList_SqlDS_Init(false);

            // Create and bind data source for selected Pbx record
            Pbx_SqlDS_Init(pbxId);

            // Stored after the data sources are set up; the select only reads it later, when the
            // list binds.
            this.pbxId = pbxId;

            // A fresh group per bind keeps these validators apart from other panels on the page.
            this.ValidationGroup = PageUtils.GenerateValidationGroup();
        }

        #endregion

        #region Event Handlers

        protected void PbxList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Runs on each select, so the backup lists leave out the server being edited; the SQL
            // compares [ID] <> @pbxId, and while pbxId is -1 no row is excluded.
            e.Command.Parameters["@pbxId"].Value = pbxId;
        }

        #endregion
    }
}
