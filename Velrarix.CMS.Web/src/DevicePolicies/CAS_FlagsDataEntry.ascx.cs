/*
 * A user control for editing three sets of four flags (Tx, Rx and Rx mask) as checkboxes A–D, each
 * set shown beside a text box holding its bit pattern. The TxFlags, RxFlags and RxMaskFlags
 * properties copy a CASFlags value to and from one row of checkboxes. Their setters change only
 * the checkboxes, so callers must call UpdateBitPatterns afterwards to refresh the text boxes.
 * During PreRender, each checkbox is linked by an Ajax setting to its own row's text box. A change
 * handler then rebuilds just that row's pattern.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class CAS_FlagsDataEntry : System.Web.UI.UserControl, IHaveChildAjaxTarget
    {
        #region Properties

        /// <summary>
        /// Exposes the whole fieldset, not a single checkbox, as the control's Ajax target.
        /// </summary>
        Control IHaveChildAjaxTarget.AjaxTarget
        {
            get { return this.fsCASFlags; }
        }

        public string FieldSetText
        {
            get { return this.fsCASFlags.Text; }
            set { this.fsCASFlags.Text = value; }
        }

        public CASFlags TxFlags
		{
			// Builds a new CASFlags from the current checkbox states on every read. The setter
			// leaves txtTx stale until a pattern update runs.
			get { return new CASFlags(chkTxA.Checked, chkTxB.Checked, chkTxC.Checked, chkTxD.Checked); }
			set
			{
				chkTxA.Checked = value.A;
				chkTxB.Checked = value.B;
				chkTxC.Checked = value.C;
				chkTxD.Checked = value.D;
			}
		}

		public CASFlags RxFlags
		{
			get { return new CASFlags(chkRxA.Checked, chkRxB.Checked, chkRxC.Checked, chkRxD.Checked); }
			set
			{
				chkRxA.Checked = value.A;
				chkRxB.Checked = value.B;
				chkRxC.Checked = value.C;
				chkRxD.Checked = value.D;
			}
		}

		public CASFlags RxMaskFlags
		{
			get { return new CASFlags(chkRxMaskA.Checked, chkRxMaskB.Checked, chkRxMaskC.Checked, chkRxMaskD.Checked); }
			set
			{
				chkRxMaskA.Checked = value.A;
				chkRxMaskB.Checked = value.B;
				chkRxMaskC.Checked = value.C;
				chkRxMaskD.Checked = value.D;
			}
		}
		
        #endregion Properties

        #region Methods

        private void UpdateTxBitPattern()
		{
			this.txtTx.Text = CalculateBitPattern(this.chkTxA, this.chkTxB, this.chkTxC, this.chkTxD);
		}

		private void UpdateRxBitPattern()
		{
			this.txtRx.Text = CalculateBitPattern(this.chkRxA, this.chkRxB, this.chkRxC, this.chkRxD);
		}

		private void UpdateRxMaskBitPattern()
		{
			this.txtRxMask.Text = CalculateBitPattern(this.chkRxMaskA, this.chkRxMaskB, this.chkRxMaskC, this.chkRxMaskD);
		}

		/// <summary>
		/// Calculates and updates the bit pattern for all three text boxes
		/// </summary>
		public void UpdateBitPatterns()
		{
			// Rebuilds all three patterns from the checkboxes, whatever set them.
			this.UpdateTxBitPattern();
			this.UpdateRxBitPattern();
			this.UpdateRxMaskBitPattern();
		}

		private string CalculateBitPattern(CMSCheckBox chk1, CMSCheckBox chk2, CMSCheckBox chk3, CMSCheckBox chk4)
		{
			// Characters follow the argument order, first to fourth. For example, A checked, B
			// unchecked, C checked and D unchecked gives "1010".
			return String.Format("{0}{1}{2}{3}", this.ChkBoxToChar(chk1), this.ChkBoxToChar(chk2), this.ChkBoxToChar(chk3), this.ChkBoxToChar(chk4));
		}

		private char ChkBoxToChar(CMSCheckBox chkBox)
		{
			return chkBox.Checked ? '1' : '0';
		}

        #endregion Methods

        #region Event Handlers

        /// <summary>
        /// Each checkbox is paired only with its own row's text box, so an Ajax update redraws just
        /// that box.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(this.chkTxA, this.txtTx, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkTxB, this.txtTx, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkTxC, this.txtTx, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkTxD, this.txtTx, LoadingPanelType.SingleControl);

			WebCommon.AddAjaxSetting(this.chkRxA, this.txtRx, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkRxB, this.txtRx, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkRxC, this.txtRx, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkRxD, this.txtRx, LoadingPanelType.SingleControl);

			WebCommon.AddAjaxSetting(this.chkRxMaskA, this.txtRxMask, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkRxMaskB, this.txtRxMask, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkRxMaskC, this.txtRxMask, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(this.chkRxMaskD, this.txtRxMask, LoadingPanelType.SingleControl);
		}

		/// <summary>
		/// Rebuilds only the Tx pattern; the other two rows keep their text.
		/// </summary>
		protected void chkTx_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateTxBitPattern();
		}

		protected void chkRx_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateRxBitPattern();
		}

		protected void chkRxMask_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateRxMaskBitPattern();
		}

        #endregion Event Handlers
    }
}
