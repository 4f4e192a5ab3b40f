using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Security;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Security
{
  public class AdministratorsContentHelper : DomainContentHelper
  {
    #region Constants

    /// <summary>
    /// State Bag key used to store Administrator's ID.
    /// </summary>
    private const string AdminId_ViewStateKey = "AdminId";

    /// <summary>
    /// Key used to access the Administrator's ID argument from the init args dictionary.
    /// </summary>
    public const string AdminId_ArgKey = "AdminId";

    #endregion

    #region Constructors

    public AdministratorsContentHelper(ContentControl theContentControl, StateBag theViewState) : 
      base(theContentControl, theViewState) {}

    #endregion

    #region ContentHelper Overrides

    /// <summary>
    /// Gets the Primary Content Url for the Administrators Content Desktop.
    /// </summary>
    public override string PrimaryContentUrl
    {
      get { return Web.ContentUrl.Administrators.ToString(); }
    }

    /// <summary>
    /// Gets the ID of the currently selected Administrator.
    /// </summary>
    public string AdministratorId
    {
      // An unset or cleared view state entry reads as an empty string rather than null, so callers
      // never need a null check.
      get { return ViewState[AdminId_ViewStateKey] == null ? string.Empty : ViewState[AdminId_ViewStateKey].ToString(); }
      set { ViewState[AdminId_ViewStateKey] = value; }
    }

    /// <summary>
    /// Validates the Initialisation Arguments of the given navigation command.
    /// </summary>
    /// <param name="theNavCmd">The Navigation Command to validate.</param>
    public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
    {
      base.ValidateInitialisationArguments(theNavCmd);

      // Only the primary Administrators list may be opened without an administrator ID; every
      // other content URL must name an existing record, or navigation fails here.
      if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
      {
        // Validate correct arguments specified for the given content url
        if (!theNavCmd.InitArgs.Keys.Contains(AdminId_ArgKey))
          throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);

        // Rejects a well-formed request whose ID no longer matches an administrator record.
        CheckRecordExists(CMSAdministrators.DataAccess.GetRecordType(), theNavCmd.InitArgs[AdminId_ArgKey]);
      }
    }

    /// <summary>
    /// Initialises the Content Helper with the specified Navigation Command.
    /// </summary>
    /// <param name="theNavCmd">The Navigation Command to initialise from.</param>
    public override void Initialise(NavigationCommand theNavCmd)
    {
      // Runs before base.Initialise so that AdministratorId is already set when the base
      // initialisation builds titles or links that read it.
      if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
        AdministratorId = theNavCmd.InitArgs[AdminId_ArgKey].ToString();
      
      base.Initialise(theNavCmd);
    }

    /// <summary>
    /// Builds a Content Navigation URL used to navigate to a Content Control. The 
    /// current Content Helper determines any init arg key/value pairs that it requires to
    /// be included in the returned Url.
    /// </summary>
    /// <param name="theBaseContentUrl">The base Content Url to navigate to (eg. RFAD).</param>
    /// <param name="theInitArgs">A collection of Initialisation Arguments ((key, value) pair) that the Content Control
    /// should be initialised to use.</param>
    /// <returns>The Content Navigation URL.</returns>
    public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
    {
      // Adds to the caller's dictionary, so passing one that already holds AdminId throws on the
      // duplicate key.
      if (!IsPrimaryContentUrl(theBaseContentUrl))
        theInitArgs.Add(AdminId_ArgKey, AdministratorId);

      return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
    }

    /// <summary>
    /// Builds a Client Click Navigation Command.
    /// </summary>
    /// <param name="theBaseContentUrl">The Base Content URL to navigate to.</param>
    /// <param name="theInitArgs">The Initialisation Arguments to use when navigating to the 
    /// specified Content Url.</param>
    /// <param name="selectRecordOnNavigation">Whether the source record should be selected on 
    /// navigation of the client click.</param>
    /// <returns>A Navigation Command.</returns>
    public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
    {
      // The selection argument is added before BuildContentNavigationUrl, which may add AdminId to
      // the same dictionary.
      if (selectRecordOnNavigation)
        theInitArgs.Add("SelectID", AdministratorId);

      return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
    }

    /// <summary>
    /// Builds the Content Control's Secondary Title Bar Tex Prefix. This method should
    /// add title bar text that specifies the selected record - for example in the Administrators
    /// Content Control, this method would add the text componets to display the name of the 
    /// currently selected Administrator.
    /// </summary>
    public override void BuildSecondaryTitleBarTextPrefix()
    {
      base.BuildSecondaryTitleBarTextPrefix();

      ContentControl.AddTitleTextComponent(Resources.TitleBar.AdministratorsText);
      // Depends on AdministratorId having been set during Initialise; on the primary URL it is
      // still empty.
      ContentControl.AddTitleTextComponent(SqlHelper.GetRecordName(CMSAdministrators.DataAccess.GetRecordType(), AdministratorId));
    }

    /// <summary>
    /// Gets the Content Url to use when asking for the Content 
    /// Helper's Active Navigation Link.
    /// </summary>
    /// <returns>The Administrators Content Url.</returns>
    public override ContentUrl GetContentUrlForActiveNavigationLink()
    {
      return Web.ContentUrl.Administrators;
    }

    #endregion

    #region Export Methods

    /// <summary>
    /// Both out collections are assigned inside the using block, so if opening the connection or
    /// the query throws, the caller receives neither.
    /// </summary>
    internal static void GetFormsSecurityExportData(out List<IAccountsExportAdministrator> administratorAccounts,
      out Dictionary<string, List<IAccountsExportRole>> accountRoleMemberships)
    {
      using (SqlConnection connection = SqlHelper.OpenConnection())
      using (AdministratorsDataAccess dataAccess = new AdministratorsDataAccess(connection))
      {
        // The query is deferred; it must be fully read by the helper below before the connection
        // and data access object are disposed.
        var viewQueryResults = dataAccess.ListAccountsExportModelsForFormsAuthentication();

        administratorAccounts = new List<IAccountsExportAdministrator>();
        accountRoleMemberships = new Dictionary<string, List<IAccountsExportRole>>();

        GetAccountsAndRolesDataFromModels(viewQueryResults, administratorAccounts, accountRoleMemberships);
      }
    }

    internal static void GetWindowsSecurityExportData(out List<IAccountsExportAdministrator> administratorAccounts,
      out Dictionary<string, List<IAccountsExportRole>> accountRoleMemberships)
    {
      using (SqlConnection connection = SqlHelper.OpenConnection())
      using (AdministratorsDataAccess dataAccess = new AdministratorsDataAccess(connection))
      {
        var viewQueryResults = dataAccess.ListAccountsExportModelsForWindowsAuthentication();

        administratorAccounts = new List<IAccountsExportAdministrator>();
        accountRoleMemberships = new Dictionary<string, List<IAccountsExportRole>>();

        GetAccountsAndRolesDataFromModels(viewQueryResults, administratorAccounts, accountRoleMemberships);
      }
    }

    /// <summary>
    /// Each view row combines one account with at most one role, so an account appears once per
    /// role, and once with a null RoleName when it has no roles.
    /// </summary>
    private static void GetAccountsAndRolesDataFromModels<TModel>(IQueryable<TModel> viewQueryResults, 
      List<IAccountsExportAdministrator> administratorAccounts, Dictionary<string, List<IAccountsExportRole>> accountRoleMemberships) 
      where TModel : IAccountsExportAdministrator, IAccountsExportRole
    {
      // Get distinct Administrator names
      var administratorNames = viewQueryResults.Select(m => m.AccountName).Distinct().OrderBy(name => name).ToList();
      foreach (string name in administratorNames)
      {
        // Takes the account fields from the first row for that name, which assumes every row for
        // one account carries the same account values.
        administratorAccounts.Add((IAccountsExportAdministrator)viewQueryResults.Where(m => m.AccountName == name).First());

        // Rows with no role are dropped, so an account without roles gets an empty list rather
        // than no entry. Higher RoleType values come first, then names in alphabetical order.
        List<IAccountsExportRole> roleMemberships = viewQueryResults.Where(m => m.AccountName == name && m.RoleName != null).OrderByDescending(r => r.RoleType).ThenBy(r => r.RoleName).Select(r => (IAccountsExportRole)r).ToList();
        // Names were made distinct above, so Add never sees a duplicate key.
        accountRoleMemberships.Add(name, roleMemberships);
      }
    }

    #endregion
  }
}
