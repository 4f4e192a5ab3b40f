/*
 * Confirms unlinking the added directory entries, with the accept button shown as a Yes button. On
 * the UnlinkAllEntries postback, and only when the master page validates, the AddedEntryNumbers
 * query-string value is sent through CustomCallBack inside a DataDetails element. A response
 * starting with the CloseDialog server command closes the window, and any exception is recorded
 * with SetExceptionError. Then, unless the page holds a managed exception, navigation variables
 * are cleared and the escape event is fired.
 */
using System;
using System.Web;

namespace Velrarix.CMS.Web.Users.CorporateDirectory
{
    #region Class

    /// <summary>
    /// Asks the user to confirm unlinking the added directory entries.
    /// </summary>
    public partial class UnlinkEntriesConfirmationWindow : Web.Pages.CMSWindow
    {
        #region Public Properties

        #region Button Visible Properties
        #endregion

        #region Button Text Properties
        #endregion

        #region Button Enabled Properties
        #endregion

        #region Misc Visible Properties
        #endregion

        #region Misc Text Properties
        #endregion

        #region Misc Enabled Properties
        #endregion

        #region Validator Properties
        #endregion

        #endregion

        #region Protected Methods

        #region Pre Render

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            UIManager.SetbtnOKImage(btnOK, DialogButtonType.YesButton);
        }
        #endregion

        #region Click Events

        #region Accept Button Click

        protected override void DoPostBackProcessing(string eventArgument)
        {
            // Appending an empty string turns a null argument into "", which matches no case.
            switch (eventArgument + "")
            {
                case Constants.CallBackCommands.UnlinkAllEntries:
                    if (Master.IsValid())
                    {
                        try
                        {
                            string removeEntryNumbers = NavigationManager.GetQueryStringValue(Constants.QueryStringKeys.AddedEntryNumbers);
                            // Escaping replaces XML special characters, so a value such as a&b
                            // becomes a&amp;b and a quote cannot end the attribute early.
                            string dataDetails = string.Format(@"<DataDetails RemoveEntryNumbers=""{0}""/>", System.Security.SecurityElement.Escape(removeEntryNumbers));
                            string responseXml = CustomCallBack(Constants.CallBackCommands.UnlinkAllEntries, null, dataDetails);

                            // Any other response leaves the dialog open.
                            if (responseXml.StartsWith(Constants.ServerCommands.CloseDialog))
                                CloseDialog();
                        }
                        catch (Exception ex)
                        {
                            SetExceptionError(ex);
                        }
                    }
                    break;

            }
            // This runs for every event argument, including ones the switch does not handle.
            if (!UIManager.IsManagedException(Page))
            {
                ClearNavigationVariables();
                Master.FireEscapeEvent(false);
            }
        }
        #endregion
        #endregion

        #endregion
    }
    #endregion
}
