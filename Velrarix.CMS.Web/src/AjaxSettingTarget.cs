using System.Web.UI;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// A control that an AJAX request refreshes, with the loading panel shown over it meanwhile: what a
    /// content gives its toolbars and paging controls so that they add their AJAX settings
    /// (WebCommon.AddAjaxSetting) for it.
    /// </summary>
    public class AjaxSettingTarget
    {
        public AjaxSettingTarget(Control controlToUpdate, LoadingPanelType loadingPanelType)
        {
            ControlToUpdate = controlToUpdate;
            LoadingPanelType = loadingPanelType;
        }

        public Control ControlToUpdate { get; private set; }

        public LoadingPanelType LoadingPanelType { get; private set; }
    }
}
