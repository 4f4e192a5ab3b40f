using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using RecordType = Velrarix.CMS.Common.CMSRecordType;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using System;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Have a look at <see cref="ContentControlGrid"/> and <see cref="ContentControlGridAndForm"/>
    /// that implement this class, and show two different ways of using a <see cref="ContentControl"/>.
    /// This class adds support to <see cref="ContentControl"/> for the auto management of a
    /// GridPane (<see cref="RadPane"/>) which holds a <see cref="ICMSGrid"/>.
    /// </summary>
    public abstract class ContentControlGridBased : ContentControl
    {
        #region Constants 

        /// <summary>
        /// this is the viewstate key for the grid pane height.
        /// </summary>
        private const string GridPaneHeight_Common_ViewStateKey = "GridPaneHeight_Common";

        #endregion Constants 

        #region Abstract Properties 

        /// <summary>
        /// This is the <see cref="RadPane"/> that contains the <see cref="ICMSGrid"/>.
        /// </summary>
        public abstract RadPane ContentGridPane { get; }

        /// <summary>
        /// This is the <see cref="ICMSGrid"/> control.
        /// </summary>
        public abstract CMSGrid ContentGrid { get; }

        #endregion Abstract Properties 

        #region Virtual Members

        /// <summary>
        /// Method that gets called whenever the <see cref="ICMSGrid"/> selection changes, after the
        /// mode has been changed to one of Empty, Edit or EditMultiple, depending on the num of rows
        /// selected in the grid.
        /// </summary>
        protected abstract void GridRowSelectionChanged();

        #endregion Virtual Members 

        #region Properties 

        /// <summary>
        /// Object that populates a filter bar that the grid uses to filter data.
        /// </summary>
        public virtual FilterBarControl ContentFilterBar => null;

        /// <summary>
        /// Number of rows in the grid that are selected.
        /// </summary>
        public int SelectedGridRowCount => ContentGrid.SelectedRows.Count;

        #endregion Properties 

        #region Initialisation 

        /// <summary>
        /// Performs additional validation about what to insert into the control.
        /// </summary>
        /// <param name="theNavCmd">
        /// A navigation command from which a page can initialise itself. This also defined the
        /// expected input data that all Initialise methods require. The command should contain
        /// a series of query string parameters that indicate does the page expects. Here is a
        /// list of what the page expects (all parameters are optional):<br />
        /// PARAMETER: cmsab, VALUES: 'True' (default) OR 'False'<br/>
        /// DESCRIPTION: to determine if the page will be initialised when it is first visited.<br/>
        /// <br />
        /// PARAMETER: RecordID VALUES: GUID that represents a table record<br/>
        /// DESCRIPTION: Initial grid selection to present when cmsab is true<br/>
        /// <br />
        /// </param>
        private void ValidateInitialisationArgumentsForContentGrid(NavigationCommand theNavCmd)
        {
            // Checks the ID format against the row type's ID column, then checks the record
            // exists. A malformed ID becomes an invalid navigation.
            if (theNavCmd.InitArgs.Keys.Contains(RecordIDToSelect_ArgKey))
            {
                // Test if nav command required of RecordType exists
                try
                {
                    string recordID = theNavCmd.InitArgs[RecordIDToSelect_ArgKey];

                    // With an Unknown row type, no checks run and the selection attempt later
                    // decides.
                    if (ContentGrid.RowType != RecordType.None)
                    {
                        System.Type idType = SQLTableAttribute.GetIDColumnType(ContentGrid.RowType);

                        if (idType == typeof(int))
                        {
                            // Parsed only to throw FormatException on bad input; the result is
                            // discarded.
                            int.Parse(recordID);
                        }
                        else if (idType == typeof(Guid))
                        {
                            new Guid(recordID);
                        }
                        else
                        {
                            throw new BadLogicException("No test for Id column type specified.");
                        }

                        DomainContentHelper.CheckRecordExists(ContentGrid.RowType, recordID);
                    }
                }
                catch (FormatException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }

        /// <summary>
        /// This initialises the ContentGrid.
        /// </summary>
        /// <param name="theNavCmd"></param>
        public void InitialiseContentGrid(NavigationCommand theNavCmd)
        {
            if (theNavCmd.InitArgs.Keys.Contains(RecordIDToSelect_ArgKey))
            {
                string recordID = theNavCmd.InitArgs[RecordIDToSelect_ArgKey];
                // A failed selection is raised as RowDoesNotExistException, and Initialise wraps
                // it as InitialisationException.
                if (!ContentGrid.SelectRow(recordID))
                {
                    throw new RowDoesNotExistException(ContentGrid.RowType != RecordType.None ? string.Format(global::Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(ContentGrid.RowType)) : string.Format(global::Resources.Error.RecordItemDoesntExist, theNavCmd.ContentUrl.ToString().ConvertToReadableFormat()));
                }
            }
        }

        /// <summary>
        /// Changes the mode of the control based on the state passed in.
        /// </summary>
        /// <param name="newMode">The value to change the mode to.</param>
        /// <remarks>When switching to mode Empty the <see cref="ICMSGrid"/> has all rows deselected and
        /// the grid is re-bound.
        /// </remarks>
        protected override void ChangeMode(ContentState newMode)
        {
            if (newMode != CurrentMode)
            {
                // Entering Empty clears the selection and rebinds, so the grid matches the empty
                // form.
                if (newMode == ContentState.Empty)
                {
                    ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
                    ((IAdvancedCMSGridMethods)ContentGrid).SafeRebind();
                }

                base.ChangeMode(newMode);
            }
        }

        #endregion Initialisation 

        #region Find values from the grid

        /// <summary>
        /// Returns the data item in a specific cell in the grid.
        /// </summary>
        /// <param name="theRowIndex">Row that we want to retrieve the data from</param>
        /// <param name="theDataKey">The DataKey of the value to find.</param>
        /// <returns>The object value of the key in the grid, or null if no data is associated with the key.</returns>
        public object GetRowData(int theRowIndex, string theDataKey)
        {
            object returnValue = null;

            // The index is into the selected rows, not all rows. An out-of-range index returns
            // null instead of throwing.
            if (theRowIndex >= 0 && theRowIndex < ContentGrid.SelectedRows.Count)
            {
                returnValue = ContentGrid.SelectedRows[theRowIndex].GetValue(theDataKey);
            }

            return returnValue;
        }

        #endregion Find values from the grid 

        #region INavigable members

        /// <summary>
        /// Validates the set of name/value pairs used to configure the page.
        /// </summary>
        /// <param name="theNavCmd">
        /// A navigation command from which a page can initialise itself. This also defined the
        /// expected input data that all Initialise methods require. The command should contain
        /// a series of query string parameters that indicate does the page expects. Here is a
        /// list of what the page expects (all parameters are optional):<br />
        /// PARAMETER: cmsab, VALUES: 'True' (default) OR 'False'<br/>
        /// DESCRIPTION: to determine if the page will be initialised when it is first visited.<br/>
        /// <br />
        /// PARAMETER: RecordID VALUES: GUID that represents a table record<br/>
        /// DESCRIPTION: Initial grid selection to present when cmsab is true<br/>
        /// <br />
        /// </param>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);
        }

        /// <summary>
        /// Initialisation of the grid.
        /// </summary>
        /// <param name="theNavCmd">
        /// A navigation command from which a page can initialise itself. This also defined the
        /// expected input data that all Initialise methods require. The command should contain
        /// a series of query string parameters that indicate does the page expects. Here is a
        /// list of what the page expects (all parameters are optional):<br />
        /// PARAMETER: cmsab, VALUES: 'True' (default) OR 'False'<br/>
        /// DESCRIPTION: to determine if the page will be initialised when it is first visited.<br/>
        /// <br />
        /// PARAMETER: RecordID VALUES: GUID that represents a table record<br/>
        /// DESCRIPTION: Initial grid selection to present when cmsab is true<br/>
        /// <br />
        /// </param>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            try
            {
                // Validation must run before selection so that a bad ID reports as a navigation
                // error, not as a missing row.
                ValidateInitialisationArgumentsForContentGrid(theNavCmd);
                InitialiseContentGrid(theNavCmd);
            }
            catch (RowDoesNotExistException exc)
            {
                throw new InitialisationException(exc);
            }
        }

        #endregion INavigable members 

        #region GridEvents

        /// <summary>
        /// Method to perform pre-grid row change.
        /// </summary>
        protected virtual void PreGridRowSelectionChanged()
        {
            // 0 selected rows give Empty, 1 gives Edit, and 2 or more give EditMultiple.
            switch (SelectedGridRowCount)
            {
                case 0:
                    {
                        ChangeMode(ContentState.Empty);
                        break;
                    }
                case 1:
                    {
                        ChangeMode(ContentState.Edit);
                        break;
                    }
                default:
                    {
                        ChangeMode(ContentState.EditMultiple);
                        break;
                    }
            }
        }

        protected override void AjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            // The argument format is "command|setting"; the known commands read index 1, which
            // throws if the separator is missing.
            string[] separated = e.Argument.Split('|');

            string command = separated[0];

            switch (command)
            {
                case "AlertClosed":
                    {
                        string gridSetting = separated[1];

                        switch (gridSetting)
                        {
                            // The "gridSDNE" tag is the one passed to ShowAlertDialog below when a
                            // selected row no longer exists.
                            case "gridSDNE":
                                {
                                    ChangeMode(ContentState.Empty);
                                    break;
                                }
                            case "gridRR":
                                {
                                    // Selecting the first selected record again refreshes the row
                                    // after the alert closes.
                                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                                    break;
                                }
                            case "gridDAR":
                                {
                                    ChangeMode(ContentState.Empty);
                                    break;
                                }
                            default:
                                {
                                    // An empty setting is allowed and ignored; any unknown
                                    // non-empty setting is treated as a logic error.
                                    if (!string.IsNullOrEmpty(gridSetting))
                                    {
                                        throw new BadLogicException("Received an unexpected ajax command argument: " + gridSetting + ", for the ajax command: $" + command);
                                    }
                                    break;
                                }
                        }
                        break;
                    }
                case "CMSWindowClosed":
                    {
                        string gridSetting = separated[1];

                        switch (gridSetting)
                        {
                            case "gridRR":
                                {
                                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);

                                    break;
                                }
                            case "gridDAR":
                                {
                                    ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
                                    ((IAdvancedCMSGridMethods)ContentGrid).SafeRebind();
                                    break;
                                }
                            default:
                                {
                                    if (!string.IsNullOrEmpty(gridSetting))
                                    {
                                        throw new BadLogicException("Received an unexpected ajax command argument: " + gridSetting + ", for the ajax command: $" + command);
                                    }
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        protected void ContentCMSGrid_RowSelectionChangedEvent(object sender, EventArgs e)
        {
            try
            {
                PreGridRowSelectionChanged();
                GridRowSelectionChanged();
            }
            catch (RowDoesNotExistException exc)
            {
                // A row that vanished is reported with the "gridSDNE" tag, so closing the alert
                // resets the control to Empty.
                WebCommon.ShowAlertDialog(exc.Message, true, "gridSDNE", true);
            }
        }

        #endregion GridEvents 

        #region FilterBar 

        protected void ContentFilterBar_FilterValueChanged(object sender, EventArgs e)
        {
            ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
            ((IAdvancedCMSGridMethods)ContentGrid).SafeRebind();
        }

        #endregion FilterBar 

        #region Overridden

        protected override void OnInit(EventArgs e)
        {
            this.ContentGridPane.Scrolling = SplitterPaneScrolling.Both;

            base.OnInit(e);

            if (ContentToolbar != null)
            {
                // Set after base.OnInit, which is expected to have created the toolbar.
                ContentToolbar.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            }

            if (ContentFilterBar != null)
            {
                ContentFilterBar.GetContentSplitterMethod = () => ContentSplitter;
                ContentFilterBar.FilterValueChanged += new EventHandler(ContentFilterBar_FilterValueChanged);
            }

            ContentGrid.RowSelectionChangedEvent += new EventHandler(ContentCMSGrid_RowSelectionChangedEvent);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Grid callbacks update the whole splitter, because a mode change alters the panes
            // too.
            WebCommon.AddAjaxSetting(ContentGrid, ContentSplitter, LoadingPanelType.General);

            base.OnPreRender(e);
        }

        #endregion Overridden
    }
}
