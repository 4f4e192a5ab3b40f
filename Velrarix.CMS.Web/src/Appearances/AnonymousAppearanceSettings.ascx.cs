/*
 * Edits anonymous-call appearance settings: a short label, a long label and a maximum appearance
 * count. LoadPBXAppearance fills the boxes from an existing appearance, or from empty labels and
 * the column default. CreatePBXAppearance and UpdatePBXAppearance read the boxes back and hand
 * them to the SIP_PBX domain object. Page_Load caps the label lengths from PBXAppearance column
 * metadata, and Page_PreRender sets the allowed range for the count by PBX type.
 */
using System;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;


namespace Velrarix.CMS.Web.Appearances
{
	public class AnonymousCallAppearanceSettings : AppearanceSettings
	{
		protected Label lblShortLabel;
		protected CMSTextBox txtShortLabel;
		protected RequiredFieldValidator validRequiredShortLabel;
		
		protected Label lblLongLabel;
		protected CMSTextBox txtLongLabel;
		
		protected Label lblMaxAppearances;
		protected CMSNumericTextBox txtMaxAppearances;
		protected RangeValidator rvMaxAppearances;

		private string ShortLabel
		{
			get { return txtShortLabel.Text; }
			set { txtShortLabel.Text = value; }
		}

		private string LongLabel
		{
			get { return txtLongLabel.Text; }
			set { txtLongLabel.Text = value; }
		}

		/// <summary>
		/// Empty text falls back to the PBXAppearance column default rather than zero; Int16.Parse
		/// throws on text that is not a number within short range.
		/// </summary>
		private short MaxAppearances
		{
			get
			{
				if(txtMaxAppearances.Text.Length == 0)
					return Int16.Parse(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "MaxAppearances"));
				else
					return Int16.Parse(txtMaxAppearances.Text);
			}
			set
			{
				txtMaxAppearances.Text = value.ToString();
			}
		}

		public override void LoadPBXAppearance(PBXAppearance theAppearance, int thePbxId, PBXType thePbxType)
		{
			if (theAppearance != null)
			{
				ShortLabel = theAppearance.ShortLabel;
				LongLabel = theAppearance.LongLabel;
				MaxAppearances = theAppearance.MaxAppearances;
			}
			else
			{
				ShortLabel = string.Empty;
				LongLabel = string.Empty;
				// With no appearance, the box starts at the same column default the getter uses
				// when the box is left empty.
				MaxAppearances = Convert.ToInt16(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "MaxAppearances"));
			}
		}

		public override PBXAppearance CreatePBXAppearance(SIP_PBX theSipDomain, int thePBXId, PBXLineType theLineType, int? theUserId)
		{
			return theSipDomain.CreateAnonymousCallAppearance(thePBXId, ShortLabel, LongLabel, MaxAppearances);
		}

		public override void UpdatePBXAppearance(SIP_PBX theSipDomain, int theAppearanceId, string theRowVersion)
		{
			theSipDomain.UpdateAnonymousCallAppearance(theAppearanceId, ShortLabel, LongLabel, MaxAppearances, theRowVersion);
		}

		public override void SetSourceAddressInUseError(string message)
		{
			// This appearance kind has no source address, so a call here is raised as a logic
			// error instead of being shown on the form.
			throw new BadLogicException("SetSourceAddressInUseError should not be called for anonymous call appearances");
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
			txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "LongLabel");
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// An ICS PBX accepts 1 to 50 and any other type 1 to 32, each with its own error text.
			rvMaxAppearances.MinimumValue = 1.ToString();
			rvMaxAppearances.MaximumValue = GetPBXType() == PBXType.ICS ?
				50.ToString() :
				32.ToString();
			rvMaxAppearances.ErrorMessage = (GetPBXType() == PBXType.ICS) ? Constants.InvalidMaxICSAppearance : Constants.InvalidMaxAppearance;
		}
	}
}
