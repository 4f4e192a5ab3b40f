using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Appearances
{
    /// <summary>
    /// Avaya PW line appearance UserControl
    /// </summary>
    public partial class AvayaPWAppearanceSettings : AppearanceSettings
    {
        #region Control Properties

        string ShortLabel
        {
            get { return this.txtShortLabel.Text; }   
            set { this.txtShortLabel.Text = value; }  
        }

        string LongLabel
        {
            get { return this.txtLongLabel.Text; }   
            set { this.txtLongLabel.Text = value; }  
        }

        /// <summary>
        /// Gets or sets the Extension setting.  
        /// </summary>
        /// <value>The Extension.</value>
        string Address
        {
            // The address is trimmed on read, so any stored or compared value never has leading or
            // trailing spaces. The label getters do not trim.
            get { return this.txtAddress.Text.Trim(); }
            set { this.txtAddress.Text = value; }            
        }

        /// <summary>
        /// Gets or sets the Destination short label.
        /// </summary>
        /// <value>The Destination short label.</value>
        string DestinationShortLabel
        {
            get { return txtDestinationShortLabel.Text; }
            set { txtDestinationShortLabel.Text = value; }   
        }

        /// <summary>
        /// Gets or sets the Destination long label.
        /// </summary>
        /// <value>The Destination long label.</value>
        string DestinationLongLabel
        {
            get { return txtDestinationLongLabel.Text; }
            set { txtDestinationLongLabel.Text = value;}   
        }

        /// <summary>
        /// Gets or sets the OutboundCalls value.
        /// </summary>
        /// <value>The OutboundCalls value.</value>
        OutboundCalls OutboundCalls
        {
            // The selected drop-down value is cast straight to the enum, so the list values have
            // to be the enum's integer values.
            get { return (OutboundCalls)ddlOutboundCalls.SelectedValueAsInt32; }
            set { ddlOutboundCalls.SelectedValue = EnumHelper.ConvertToString(value); }
        }
        #endregion

        #region Inherited Methods

		/// <summary>
		/// Loads the PBX appearance specific details.
		/// </summary>
		/// <param name="theAppearance">The PBX appearance.</param>
		/// <param name="thePbxId">The PBX id.</param>
		/// <param name="thePbxType">Type of the PBX.</param>
	    public override void LoadPBXAppearance(PBXAppearance theAppearance, int thePbxId, PBXType thePbxType)
	    {
		    if (theAppearance != null)
		    {
			    ShortLabel = theAppearance.ShortLabel;
			    LongLabel = theAppearance.LongLabel;

			    Address = theAppearance.Address;
				DestinationShortLabel = theAppearance.DestinationShortLabel;
				DestinationLongLabel = theAppearance.DestinationLongLabel;
				OutboundCalls = theAppearance.OutboundCalls;
			    // Returning early here keeps the default-filling code below for the case where
			    // there is no appearance.
			    return;
		    }

			ShortLabel = string.Empty;
			LongLabel = string.Empty;
			Address = string.Empty;

			DestinationShortLabel = string.Empty;
			DestinationLongLabel = string.Empty;
			// A new appearance takes the column's declared default for OutboundCalls rather than
			// the first item in the list.
			OutboundCalls = (OutboundCalls)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "OutboundCalls"));
		}

		/// <summary>
		/// Creates the PBX appearance
		/// </summary>
		/// <param name="theSipDomain">The domain to use.</param>
		/// <param name="thePBXId">The PBX id.</param>
		/// <param name="theLineType">Type of the line.</param>
	    public override PBXAppearance CreatePBXAppearance(SIP_PBX theSipDomain, int thePBXId, PBXLineType theLineType, int? theUserId)
        {
			return theSipDomain.CreateAvayaPWAppearance(thePBXId, ShortLabel, LongLabel,
			                                    Address, OutboundCalls, DestinationShortLabel,
			                                    DestinationLongLabel);
		}

        /// <summary>
        /// Updates the PBX appearance.
        /// </summary>
        /// <param name="theSipDomain">The domain to use.</param>
        /// <param name="theAppearanceId">The PBX appearance id.</param>
        /// <param name="theRowVersion">The row version.</param>
        public override void UpdatePBXAppearance(SIP_PBX theSipDomain, int theAppearanceId, string theRowVersion)
	    {
			theSipDomain.UpdateAvayaPWAppearance(theAppearanceId,theRowVersion,      
										ShortLabel, LongLabel,
								        Address, OutboundCalls, DestinationShortLabel, DestinationLongLabel);
		}

		/// <summary>
		/// Source Address In Use Error. This will display the error message on the screen
		/// </summary>
		/// <param name="message"></param>
		public override void SetSourceAddressInUseError(string message)
		{
			this.validSourceAddressInUseError.IsValid = false;
			this.validSourceAddressInUseError.ErrorMessage = message;
		}


		#endregion

        private void PopulateOutboundCalls()
		{
			// The list is filled only once; later postbacks keep the items already present instead
			// of adding them a second time.
			if (ddlOutboundCalls.Items.Count == 0)
			{
				foreach (OutboundCalls enumValue in Enum.GetValues(typeof(OutboundCalls)))
				{
					// CallingLineIdentifierWithRestriction is never offered in the list. A stored
					// appearance that has that value would have no matching item to select.
					if (enumValue != BusinessModel.OutboundCalls.CallingLineIdentifierWithRestriction)
						ddlOutboundCalls.AddItemByEnum(enumValue);
				}
			}
		}

        /// <summary>
		/// Page_Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Load(object sender, EventArgs e)
		{
			// The list has to be filled before LoadPBXAppearance sets SelectedValue, so that a
			// matching item exists to select.
			PopulateOutboundCalls();
			txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
			txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "LongLabel");
			txtAddress.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "Address");
			txtDestinationShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "DestinationShortLabel");
			txtDestinationLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "DestinationLongLabel");
        }


    }
}
