using Newtonsoft.Json;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for a panel layout of <see cref="UserSettingsModel" />
    /// </summary>
    public sealed class LayoutPanelModel
    {
        #region Properties

        /// <summary>
        /// The index column of layoutPanel
        /// </summary>
        [JsonProperty("column")]
        public int Column { get; set; }

        /// <summary>
        /// The index row of layoutPanel
        /// </summary>
        [JsonProperty("row")]
        public int Row { get; set; }

        /// <summary>
        /// The HtmlTag in widget panel
        /// </summary>
        [JsonProperty("htmlTag")]
        public string HtmlTag { get; set; }

        /// <summary>
        /// The widget is pop out
        /// </summary>
        [JsonProperty("isPoppedOut")]
        public bool IsPoppedOut { get; set; }

        /// <summary>
        /// The widget is expanded
        /// </summary>
        [JsonProperty("isPanelExpanded")]
        public bool IsPanelExpanded { get; set; }

        #endregion
    }
}
