using System.Web.UI;
using System.Web.UI.WebControls;

using BusinessLogicLayer; 
using DataAccessLayer;

using Velrarix.CMS.Web.Compoundcontrols.PageEditing; 


namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class PageNavigation
        :ItemEditing
    {
    }
}
