using System.Web.UI;
using System.Web.UI.WebControls;

using DataAccessLayer;
using BusinessLogicLayer; 

using Velrarix.CMS.Web.Compoundcontrols.PageEditing; 


namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class LayoutMutator
        : ItemEditing
    {
    }
}
