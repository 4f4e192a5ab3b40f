/*
 * Fills the merge summary's three count boxes from query-string values when the page is first
 * loaded. Each value is counted with XmlUtilities.GetListIdCount. A label and its box are enabled
 * only when their count is positive. The added-entry count is the added list's count minus the
 * count of the EditEntryID value. At pre-render the OK button gets its image, and a save closes
 * the dialog only when the base save returns a positive result.
 */
using System;
using System.Web;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    #region Class

    /// <summary>
    /// Shows how many entries will be added and updated when all users are merged.
    /// </summary>
    public partial class MergeAllUsersWindow : Velrarix.CMS.Web.Pages.CMSWindow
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

        #region Page Load

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only the initial request computes the counts, so a postback does not overwrite the
            // boxes.
            if (!IsPostBack)
            {
                // Get the entries that have been added to the directory.
                string addedEntries = NavigationManager.GetQueryStringValue(Constants.QueryStringKeys.AddedEntryNumbers);

                // The EditEntryID count is subtracted from the added count, so an added list
                // counting 3 with an edit value counting 1 shows 2. A result of zero or less
                // leaves the box in its default state.
                int totalEntries = XmlUtilities.GetListIdCount(addedEntries) -
                    XmlUtilities.GetListIdCount(NavigationManager.GetQueryStringValue(Constants.QueryStringKeys.EditEntryID));

                // By default, the count boxes are disabled and their values are "0"
                if (totalEntries > 0)
                {
                    lblAddEntryCount.Enabled = true;
                    txtAddEntryCount.Text = totalEntries.ToString();
                    txtAddEntryCount.Enabled = true;
                }
                // The update and sub-entry counts are independent of the added count, so any mix
                // of the three boxes can end up enabled.
                string updateEntries = NavigationManager.GetQueryStringValue(Constants.QueryStringKeys.UpdateEntries);
                int updateCount = XmlUtilities.GetListIdCount(updateEntries);

                if (updateCount > 0)
                {
                    lblUpdateSubEntryCount.Enabled = true;
                    txtUpdateSubEntryCount.Text = updateCount.ToString();
                    txtUpdateSubEntryCount.Enabled = true;
                }

                string addEntries = NavigationManager.GetQueryStringValue(Constants.QueryStringKeys.AddEntryNumbers);
                int addSubCount = XmlUtilities.GetListIdCount(addEntries);

                if (addSubCount > 0)
                {
                    lblAddSubEntryCount.Enabled = true;
                    txtAddSubEntryCount.Text = addSubCount.ToString();
                    txtAddSubEntryCount.Enabled = true;
                }
            }
        }
        #endregion

        #region Pre Render

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            UIManager.SetbtnOKImage(btnOK, DialogButtonType.OKButton);
        }
        #endregion

        #region Click Events

        #region Accept Button Click

        protected override int? DoSaveEntry()
        {
            int? result = base.DoSaveEntry();

            // The result is a nullable int and a lifted comparison with null is false, so a null
            // result keeps the dialog open just like zero or a negative value.
            if (result > 0)
                CloseDialog();
            
            return result;
        }
        #endregion
        #endregion

        #endregion
    }
    #endregion
}
