/*
 * Image control that, during OnInit, sets its source to the grid check-box image from resources.
 */
using System;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    public class CMSGridCheckBox : Image
    {
        protected override void OnInit(EventArgs e)
        {
            this.ImageUrl = Resources.Grid.CheckBoxImgUrl;
            base.OnInit(e);
        }
    }
}
