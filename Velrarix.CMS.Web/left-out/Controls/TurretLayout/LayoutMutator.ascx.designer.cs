namespace Velrarix.CMS.Web.Controls.TurretLayout {
    
    
    /// <summary>
    /// LayoutMutator control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public partial class LayoutMutator {
        
        /// <summary>
        /// UnitSelectorPH control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.PlaceHolder UnitSelectorPH;
    }
}
