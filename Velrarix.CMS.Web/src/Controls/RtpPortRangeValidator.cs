/*
 * A range validator fixed to integers from 1024 to 65534 inclusive, with the shared invalid-port
 * message. Values are set in OnInit, after markup attributes are applied, so any set in markup are
 * overwritten.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    public class RtpPortRangeValidator : RangeValidator
    {
        protected override void  OnInit(EventArgs e)
        {
            Type = ValidationDataType.Integer;
            MinimumValue = 1024.ToString();
            MaximumValue = 65534.ToString();
            ErrorMessage = Constants.InvalidPortMessage;

            base.OnInit(e);
        }
    }
}
