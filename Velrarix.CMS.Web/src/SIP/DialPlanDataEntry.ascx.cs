/*
 * Edits a dial plan's dial rule through a text box, exposed as the DialRule property. LoadDialRule
 * fills the box from a dial plan, or empties it when given null, and SetDialRuleError reports a
 * server-side failure through the custom validator.
 */
using System;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Common;
namespace Velrarix.CMS.Web.SIP
{
    public partial class DialPlanDataEntry : UserControl
    {

        #region properties


        public string DialRule
        {
            get
            {
                return txtDialRule.Text;
            }
            set
            {
                txtDialRule.Text = value;
            }
        }

        #endregion
        #region public.methods
        /// <summary>
        /// Load dial rule from theDialPlan.
        /// </summary>
        public void LoadDialRule(BusinessModel.DialPlan theDialPlan)
        {
            if (null == theDialPlan)
            {
                DialRule = string.Empty;
                return;
            }
            DialRule = theDialPlan.DialRule;

        }
        /// <summary>
        /// Set error message to the CustomValidator.
        /// </summary>
        public void SetDialRuleError(string message)
        {
            // Marking the validator invalid makes the page fail validation and shows this message
            // with the control.
            validDialRuleError.IsValid = false;
            validDialRuleError.ErrorMessage = message;
        }

        #endregion
        #region events
        protected void Page_Load(object sender, EventArgs e)
        {            
            // Set on every load so typed text cannot exceed the length declared for the DialPlan
            // DialRule column.
            txtDialRule.MaxLength = DataColumnAttribute.GetLength(typeof(DialPlan), "DialRule");
        }
        #endregion
    }
}
