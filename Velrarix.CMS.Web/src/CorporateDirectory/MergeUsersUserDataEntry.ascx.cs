/*
 * Fills the user side of the merge form from a loaded user. Name, dial number and intercom logon
 * go into text boxes, and the seating information is handed to the embedded seating control to
 * display.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Image = System.Web.UI.WebControls.Image;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    public class MergeUsersUserDataEntry : System.Web.UI.UserControl
    {
        protected Label lblUserName;
        protected CMSTextBox txtUserName;
        protected Label lblDialNumber;
        protected CMSTextBox txtDialNumber;
        protected Label lblIntercomLogon;
        protected CMSTextBox txtIntercomLogon;
        protected global::Velrarix.CMS.Web.Users.UserSeatingInformation UserSeatingInfo;

        public void SetData(User user, UserSeatingInformation seatingInfo)
        {
            txtUserName.Text = user.Name;
            txtDialNumber.Text = user.DialNumber;
            txtIntercomLogon.Text = user.IntercomLogonId;

            UserSeatingInfo.ShowInfo(seatingInfo);
        }
    }
}
