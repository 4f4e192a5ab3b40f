/*
 * Xml control whose constructor sets its transform to a single stylesheet. A TransformSource set
 * later, for example from markup, replaces this default.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Controls
{
    public class CMSXml : System.Web.UI.WebControls.Xml
    {
        public CMSXml()
        {
            // All transform files share the same location.
            this.TransformSource = "~/Styles/XmlTransform.xsl";
        }
    }
}
