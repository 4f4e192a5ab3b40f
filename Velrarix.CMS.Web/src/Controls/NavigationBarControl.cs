/*
 * Defines a panel that builds a navigation bar from buttons declared in markup, along with the
 * button type it holds. The bar adds its buttons as child controls during init, picks a primary or
 * secondary CSS class, and can enable or disable all buttons or pass them a restricted-records
 * delegate at once. Each button keeps its CSS class in step with its Active and Enabled state. At
 * render time it writes a bare anchor only when CMSAccessControl allows the administrator to reach
 * its BaseContentUrl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;


namespace Velrarix.CMS.Web.Controls
{
    [ParseChildren(true), PersistChildren(false)]
    public class NavigationBarControl : Panel
    {
        private bool m_SecondaryBar = false;

        [Description("The navigation buttons of this navigation bar.")]
        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<NavigationBarButton> NavigationBarButtons { get { return _buttonList; } }
        List<NavigationBarButton> _buttonList = new List<NavigationBarButton>();

        /// <summary>
        /// Copies the delegate to the buttons in the list at the time of assignment, so it must be
        /// set after the buttons exist; buttons added later do not receive it.
        /// </summary>
        public Velrarix.CMS.Common.GetIntegerCollectionDelegate GetRestrictedRecordIdsMethod
        {
            set
            {
                foreach (NavigationBarButton navBtn in NavigationBarButtons)
                {
                    navBtn.GetRestrictedRecordIdsMethod = value;
                }
            }
        }

        public bool SecondaryBar
        {
            get { return m_SecondaryBar; }
            set { m_SecondaryBar = value; }
        }

        #region Public members

        public void EnableAllButtons()
        {
            foreach (NavigationBarButton button in NavigationBarButtons)
            {
                button.Enabled = true;
            }
        }

        public void DisableAllButtons()
        {
            foreach (NavigationBarButton button in NavigationBarButtons)
            {
                button.Enabled = false;
            }
        }

        /// <summary>
        /// Disables every bar button first, then enables only the ones passed; an empty list leaves
        /// all of them disabled.
        /// </summary>
        public void EnableButtons(List<NavigationBarButton> buttonsToEnable)
        {
            foreach (NavigationBarButton button in NavigationBarButtons)
            {
                button.Enabled = false;
            }
            foreach (NavigationBarButton button in buttonsToEnable)
            {
                button.Enabled = true;
            }
        }
        #endregion Public members

        #region Overrides
        /// <summary>
        /// The class is chosen from SecondaryBar at init, so changing SecondaryBar afterwards does
        /// not change it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            if (SecondaryBar == false)
            {
                CssClass = "navbarControl";
            }
            else
            {
                CssClass = "secondaryNavbarControl";
            }

            foreach (NavigationBarButton btn in NavigationBarButtons)
            {
                Controls.Add(btn);
            }

            base.OnInit(e);
        }
        #endregion Overrides
    }

    public class NavigationBarButton : CMSButton
    {
        bool m_Active = false;
        ContentUrl m_BaseContentUrl = ContentUrl.None;
        bool m_PrimaryClusterButton = false;
        bool m_SecondaryBarButton = false;

        Common.GetIntegerCollectionDelegate GetRestrictedRecordIds;        

        #region Public Members
        /// <summary>
        /// While Active, any assigned script is replaced with DefaultClientClick, which returns
        /// false and so stops the click. The check happens at assignment, so the order in which
        /// Active and OnClientClick are set matters.
        /// </summary>
        public override string OnClientClick
        {
            get { return base.OnClientClick; }
            set { if (Active) base.OnClientClick = DefaultClientClick; else base.OnClientClick = value; }
        }

        protected override string DefaultClientClick { get { return "return false;"; } }

        /// <summary>
        /// Every change reapplies the CSS class.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                ConfigureStyles();
            }
        }

        /// <summary>
        /// Setting true also disables the button; setting false does not re-enable it.
        /// </summary>
        public bool Active
        {
            get
            {
                return m_Active;
            }
            set
            {
                m_Active = value;
                if (value == true)
                {
                    Enabled = false;
                }
                ConfigureStyles();
            }
        }

        public ContentUrl BaseContentUrl
        {
            get { return m_BaseContentUrl; }
            set { m_BaseContentUrl = value; }
        }

        public bool PrimaryClusterButton
        {
            get { return m_PrimaryClusterButton; }
            set { m_PrimaryClusterButton = value; }
        }

        public bool SecondaryBarButton
        {
            get { return m_SecondaryBarButton; }
            set { m_SecondaryBarButton = value; }
        }

        public Common.GetIntegerCollectionDelegate GetRestrictedRecordIdsMethod
        {
            set { GetRestrictedRecordIds = value; }
        }

        #endregion Public Members

        #region Private members

        /// <summary>
        /// Active takes precedence over disabled, which takes precedence over the inactive class;
        /// the secondary variants are used when SecondaryBarButton is set.
        /// </summary>
        private void ConfigureStyles()
        {
            if (Active)
            {
                CssClass = (!SecondaryBarButton ? "navbarBtn_Active" : "secondaryNavbarBtn_Active");
            }
            else if (!Enabled)
            {
                CssClass = !SecondaryBarButton ? "navbarBtn_Disabled" : "secondaryNavbarBtn_Disabled";
            }
            else
            {
                CssClass = (!SecondaryBarButton ? "navbarBtn_Inactive" : "secondaryNavbarBtn_Inactive");
            }
        }

        #endregion Private members

        public NavigationBarButton()
        {
            // SecondaryBarButton is still false here, so this always picks navbarBtn_Inactive;
            // OnLoad reapplies the styles once properties have been set.
            CssClass = (!SecondaryBarButton ? "navbarBtn_Inactive" : "secondaryNavbarBtn_Inactive");

            //the toolbar control will automatically add confirmation stuff to this if applicable
            OnClientClick = DefaultClientClick;
            CausesValidation = false;
        }

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            ConfigureStyles();
            base.OnLoad(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Writes the anchor by hand instead of the base button markup, so only class, id,
            // onclick, href and text appear, and nothing is written when access is denied. The
            // restricted-records delegate is invoked here, so GetRestrictedRecordIdsMethod must be
            // assigned before rendering.
            if (Security.CMSAccessControl.CanAdministratorAccessContent(BaseContentUrl, GetRestrictedRecordIds()))
            {
                writer.WriteLine("<A " + "class=\"" + CssClass + "\" " + "id=\"" + ClientID + "\" " + "onclick=\"" + OnClientClick + "\" " +
                    "href=\"" + Attributes["href"] + "\">" + Text + "</A>");
            }
        }

        #endregion Overrides
    }
}
