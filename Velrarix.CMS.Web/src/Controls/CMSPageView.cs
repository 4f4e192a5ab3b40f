/*
 * A page view that, during its own init, inserts a validation summary as its first child when
 * IncludeValidationSummary is true. The summary copies ValidationGroup at that moment, so that
 * property and the flag must be set before init, as markup attributes are, to have any effect on
 * it.
 */
using System;
using Telerik.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    public class CMSPageView : RadPageView
    {
        private ValidationSummary _valSummary = null;



        public CMSPageView() 
        {
            CssClass = "RadPageView_CMS";
        }

        private string _validationGroup = string.Empty;

        public string ValidationGroup
        {
            get
            {
                return _validationGroup;
            }

            set
            {
                _validationGroup = value;
            }
        }

        private bool _includeValidationSummary = true;
        public bool IncludeValidationSummary
        {
            get
            {
                return _includeValidationSummary;
            }

            set
            {
                _includeValidationSummary = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The null check stops a second summary from being added if OnInit runs again.
            if (IncludeValidationSummary == true && _valSummary == null)
            {
                _valSummary = new ValidationSummary();
                _valSummary.HeaderText = Resources.Error.SummaryHeaderText;
                _valSummary.DisplayMode = ValidationSummaryDisplayMode.BulletList;
                _valSummary.CssClass = "cmsValidationSummary";
                _valSummary.ValidationGroup = ValidationGroup;
                // Index 0 places the summary above the view's other contents.
                Controls.AddAt(0, _valSummary);
            }
        }
    }
}
