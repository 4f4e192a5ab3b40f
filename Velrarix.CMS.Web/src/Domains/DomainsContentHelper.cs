/*
 * Holds the current domain ID in view state and carries it across navigation between the domain
 * pages. For any content URL other than the primary Domains URL, incoming arguments must contain a
 * parseable DomainID for an existing domain, Initialise stores it, and outgoing URLs have it added
 * again. The same ID also supplies the domain name shown in the secondary title bar.
 */
namespace Velrarix.CMS.Web.Domains
{
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web.Controls;
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using Velrarix.CMS.Web.Sql;
    using Velrarix.CMS.BusinessModel;

    public class DomainsContentHelper : DomainContentHelper
    {
        private const String DomainID_ViewStateKey = "DomainID";
        public const String DomainID_ArgKey = "DomainID";

        public DomainsContentHelper(ContentControl theContentControl,	StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        public override String PrimaryContentUrl
        {
            get { return ContentUrl.Domains.ToString(); }
        }

        public int DomainID
        {
            // Returns -1 when the key has never been set, and callers treat -1 as no current
            // domain.
            get
            {
                if (ViewState[DomainID_ViewStateKey] == null)
                {
                    return -1;
                }

                return Convert.ToInt32(ViewState[DomainID_ViewStateKey]);
            }
            set
            {
                ViewState[DomainID_ViewStateKey] = value;
            }
        }

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // The primary Domains page needs no domain context; every other page served by this
            // helper does.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Secondary navigation request so query arguments must contain a valid DomainID
                if (!theNavCmd.InitArgs.Keys.Contains(DomainID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                
                try
                {
                    int id = Int32.Parse(theNavCmd.InitArgs[DomainID_ArgKey]);

                    CheckRecordExists(CMSRecordType.Domain, id);
                }
                catch (FormatException)
                {
                    // A DomainID that is not an integer is reported the same way as a missing one,
                    // as an invalid navigation request naming the URL.
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            // Parses the argument again without checks, so it relies on
            // ValidateInitialisationArguments having accepted these arguments first. The ID is
            // stored before base.Initialise so the base code sees it.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // This is a secondary navigation request so the nav arguments must contain the (user - specifc) argument keys
                DomainID = Int32.Parse(theNavCmd.InitArgs[DomainID_ArgKey]);
            }

            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                // IDictionary.Add throws if the caller's arguments already contain a DomainID key.
                theInitArgs.Add(DomainID_ArgKey, DomainID.ToString());
            }
            
            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if(selectRecordOnNavigation)
            {
                // SelectID carries the current domain so the target page can select its row; it is
                // added before the DomainID argument and the URL build.
                theInitArgs.Add("SelectID", DomainID.ToString());
            }
            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();

            // Build Title Description segments
            ContentControl.AddTitleTextComponent(Resources.TitleBar.DomainsText);
            // The title ends with the Domains section text followed by the current domain's name,
            // added after the base prefix.
            ContentControl.AddTitleTextComponent(GetDomainName());
        }

        public String GetDomainName()
        {
            return SqlHelper.GetRecordName(CMSRecordType.Domain, DomainID);
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return ContentUrl.Domains;
        }
    }
}
