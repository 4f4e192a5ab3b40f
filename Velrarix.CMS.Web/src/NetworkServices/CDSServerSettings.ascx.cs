using System;

using Velrarix.CMS.Common;


namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// CDS network server settings control.
    /// </summary>
    public partial class CDSServerSettings : NetworkServiceSettings
    {
        #region "Methods"

        /// <summary>
        /// Validates public address.
        /// </summary>
        protected void valRequiredPublicAddress_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // Valid unless a port is given without an address. Both boxes empty also passes here;
            // the all-empty form is rejected by valRequiredAddress instead.
            args.IsValid = true;
            // If one of the controls is empty return error
            if ((this.txtPublicAddress.Text.Trim() == "") && (this.txtPublicPort.Text.Trim() != ""))
            {
                args.IsValid = false;
            }
        }


        /// <summary>
        /// Validates public port.
        /// </summary>
        protected void valRequiredPublicPort_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // This is the reverse of the address check: an entered address needs a port. Together
            // the two validators make address and port both filled or both blank.
            args.IsValid = true;
            // If one of the controls is empty return error
            if ((this.IsAdressEntered(this.txtPublicAddress.Text)) && (this.txtPublicPort.Text.Trim() == ""))
            {
                args.IsValid = false;
            }
        }


        /// <summary>
        /// Validates IP6 address.
        /// </summary>
        protected void valRequiredIP6Address_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // This applies the same pairing rule as the public row, for the IPv6 address and port.
            args.IsValid = true;
            // If one of the controls is empty return error
            if ((this.txtIP6Address.Text.Trim() == "") && (this.txtIP6Port.Text.Trim() != ""))
            {
                args.IsValid = false;
            }
        }


        /// <summary>
        /// Validates IP6 port.
        /// </summary>
        protected void valRequiredIP6Port_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // This is the IPv6 counterpart of the public port check.
            args.IsValid = true;
            // If one of the controls is empty return error
            if ((this.IsAdressEntered(this.txtIP6Address.Text)) && (this.txtIP6Port.Text.Trim() == ""))
            {
                args.IsValid = false;
            }
        }


        /// <summary>
        /// Validates private address.
        /// </summary>
        protected void valRequiredPrivateAddress_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // This applies the same pairing rule as the public row, for the private address and
            // port.
            args.IsValid = true;
            // If one of the controls is empty return error
            if ((this.txtPrivateAddress.Text.Trim() == "") && (this.txtPrivatePort.Text.Trim() != ""))
            {
                args.IsValid = false;
            }
        }


        /// <summary>
        /// Validates private port.
        /// </summary>
        protected void valRequiredPrivatePort_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // This is the private counterpart of the public port check.
            args.IsValid = true;
            // If one of the controls is empty return error
            if ((IsAdressEntered(this.txtPrivateAddress.Text)) && (this.txtPrivatePort.Text.Trim() == ""))
            {
                args.IsValid = false;
            }
        }


        /// <summary>
        /// Validates whether at least one address is entered.
        /// </summary>
        protected void valRequiredAddress_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // Only addresses count here, so a form with ports filled in but every address blank
            // still fails. It runs on every postback because it has no ControlToValidate.
            args.IsValid = IsAdressEntered(txtPrivateAddress.Text) || IsAdressEntered(txtPublicAddress.Text) || IsAdressEntered(txtIP6Address.Text);
        }


        /// <summary>
        /// Validates the address
        /// </summary>
        /// <param name="source">Source of the event</param>
        /// <param name="args">Server validation event arguments</param>
        protected void valAddress_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            // This validator is bound to an address box, so ASP.NET skips it when the box is
            // empty; blank addresses are left to the pairing and at-least-one checks.
            if (!NetworkAddress.ValidAddress(args.Value))
            {
                args.IsValid = false;
            }
            else
            {
                args.IsValid = true;
            }
        }

        #endregion
    }
}
