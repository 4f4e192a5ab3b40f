using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Audit;

namespace Velrarix.CMS.Web.SystemConfiguration
{
    public partial class IntegrateSB534NWindow : CMSWindowPage
    {
        protected override CustomValidator ExceptionThrownValidator => null;

        /// <summary>
        /// Handlers are hooked before base.OnInit so the master's action and OK events reach this
        /// page.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                // Check if database has been flattened
                this.trWarning.Visible = !(bool)SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.IsCMSDatabaseFlattened()");
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Runs the SB534 integration action and records the outcome in the audit log.
        /// </summary>
        protected void ProcessAction(Object sender, EventArgs e)
        {
            // Set only after the integration call returns, so the audit entry records failure
            // whenever an exception is thrown.
            bool succeeded = false;
            try
            {
                using (RequestSettings cs = new RequestSettings())
                {
                    cs.GetIntegrationActionDomain().CreateSB534IntegrateAction();
                    succeeded = true;
                }

                Master.ShowSuccessView();
            }
            catch (VelrarixException ex)
            {
                this.DisplayCustomError(ex.Message);
            }
            finally
            {
                AuditLogHelper.Audit(Velrarix.CMS.Business.Audit.AuditLog.IntegratedSB534N,
                    string.Empty, succeeded, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(),
                    Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
            }
        }

        protected void SuccessOKClick(Object sender, EventArgs e)
        {
            // reload:
            // This parameter has to be hard-coded like this, as it is a bit AJAX-like,
            // and is actually triggering and AJAX call which will be recognized on the page that hosts it.
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "reload");
        }

        #region Public Properties
        public new CMSWindowMaster Master
        {
            get
            {
                return (CMSWindowMaster)base.Master;
            }
        }
        #endregion
    }
}
