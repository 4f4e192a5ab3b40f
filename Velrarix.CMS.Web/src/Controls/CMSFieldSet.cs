/*
 * HTML control that always renders a fieldset element. Its children are preceded by a legend
 * showing Text. Both the fieldset and the legend take their class from CssClass, which defaults to
 * "cmsFieldSet".
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Controls
{   
    public class CMSFieldSet : HtmlGenericControl
    {
        private string _cssClass = "cmsFieldSet";
        private string _legendText = string.Empty;

        public string CssClass
        {
            get { return _cssClass; }
            set { _cssClass = value; }
        }

        public string Text
        {
            get { return _legendText; }
            set { _legendText = value; }
        }

        public CMSFieldSet() : base("fieldset") {}
        /// <summary>
        /// The tag argument is not used, so the element is always a fieldset.
        /// </summary>
        public CMSFieldSet(string tag) : base("fieldset") { }

        /// <summary>
        /// The compiled markup of the controls holding a fieldset adds the fieldset's children
        /// through the fieldset itself.
        /// </summary>
        public new void AddParsedSubObject(object obj)
        {
            base.AddParsedSubObject(obj);
        }

        protected override void RenderChildren(HtmlTextWriter writer)
        {
            writer.WriteBeginTag("legend");
            writer.WriteAttribute( "class", CssClass );
            // WriteBeginTag leaves the start tag open so attributes can follow, so the closing '>'
            // has to be written here.
            writer.Write( '>' );
            writer.Write( Text );
            writer.WriteEndTag( "legend" );

            base.RenderChildren(writer);
        }

        protected override void RenderAttributes(HtmlTextWriter writer)
        {
            base.RenderAttributes(writer);

            // The class attribute is written after the base attributes, so the fieldset gets
            // CssClass as well as any attributes set on the control.
            writer.WriteAttribute( "class", this.CssClass );
        }
    }
}
