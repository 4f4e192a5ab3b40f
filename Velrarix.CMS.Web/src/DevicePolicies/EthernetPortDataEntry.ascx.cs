using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// The settings of one Ethernet port (function, auto negotiation, speed and duplex) inside an
    /// Ethernet ports policy. The owning settings control sets PortNumber and EthernetPortType.
    /// </summary>
    public partial class EthernetPortDataEntry : System.Web.UI.UserControl
    {
        private const string RowVersion_ViewStateKey = "RowVersion";

        #region Controls

        protected CMSFieldSet fsPortSettings;
        protected HtmlTableRow trFunction;
        protected Label lblFunction;
        protected CMSDropDownList ddlFunction;
        protected HtmlTableRow trAutoNegotiate;
        protected Label lblAutoNegotiate;
        protected CMSDropDownList ddlAutoNegotiate;
        protected HtmlTableRow trNetworkSpeed;
        protected Label lblNetworkSpeed;
        protected CMSDropDownList ddlNetworkSpeed;
        protected HtmlTableRow trDuplexMode;
        protected Label lblDuplex;
        protected CMSDropDownList ddlDuplex;

        #endregion

        #region Properties

        /// <summary>
        /// Number of the port this control edits, as the policy numbers its ports (from 1).
        /// </summary>
        public int PortNumber { get; set; }

        /// <summary>
        /// The kind of Ethernet ports policy this port belongs to; a loaded policy fills only the
        /// port controls of its own kind.
        /// </summary>
        public EthernetPortsPolicyType EthernetPortType { get; set; }

        public EthernetOperation Function
        {
            get { return (EthernetOperation)ddlFunction.SelectedValueAsInt32; }
            set { ddlFunction.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public EthernetNegotiation AutoNegotiate
        {
            get { return (EthernetNegotiation)ddlAutoNegotiate.SelectedValueAsInt32; }
            set { ddlAutoNegotiate.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public NetworkSpeed Speed
        {
            get { return (NetworkSpeed)ddlNetworkSpeed.SelectedValueAsInt32; }
            set { ddlNetworkSpeed.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public DuplexMode Duplex
        {
            get { return (DuplexMode)ddlDuplex.SelectedValueAsInt32; }
            set { ddlDuplex.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Row version of the loaded port, kept across postbacks and sent back with the update.
        /// </summary>
        private string RowVersion
        {
            get { return ViewState[RowVersion_ViewStateKey] as string; }
            set { ViewState[RowVersion_ViewStateKey] = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null port fills the controls with the settings of a new port.
        /// </summary>
        public void LoadData(EthernetPort thePort)
        {
            PopulateLists();

            if (thePort == null)
            {
                Function = EthernetOperation.Redundancy;
                AutoNegotiate = EthernetNegotiation.Auto;
                Speed = NetworkSpeed.Hundred;
                Duplex = DuplexMode.Full;
                RowVersion = null;
            }
            else
            {
                Function = thePort.Mode;
                AutoNegotiate = thePort.AutoNegotiate;
                Speed = thePort.Speed;
                Duplex = thePort.DuplexMode;
                RowVersion = thePort.RowVersion;
            }
        }

        public EthernetPortParams GetData()
        {
            return new EthernetPortParams(PortNumber, Function, AutoNegotiate, Speed, Duplex, RowVersion);
        }

        private void PopulateLists()
        {
            // The lists are filled only while empty, so repeated loads do not add duplicates.
            if (ddlFunction.Items.Count == 0)
            {
                foreach (EthernetOperation operation in Enum.GetValues(typeof(EthernetOperation)))
                {
                    ddlFunction.AddItemByEnum(operation);
                }
            }

            if (ddlAutoNegotiate.Items.Count == 0)
            {
                foreach (EthernetNegotiation negotiation in Enum.GetValues(typeof(EthernetNegotiation)))
                {
                    ddlAutoNegotiate.AddItemByEnum(negotiation);
                }
            }

            if (ddlNetworkSpeed.Items.Count == 0)
            {
                foreach (NetworkSpeed speed in Enum.GetValues(typeof(NetworkSpeed)))
                {
                    ddlNetworkSpeed.AddItemByEnum(speed);
                }
            }

            if (ddlDuplex.Items.Count == 0)
            {
                foreach (DuplexMode duplex in Enum.GetValues(typeof(DuplexMode)))
                {
                    ddlDuplex.AddItemByEnum(duplex);
                }
            }
        }

        #endregion

        #region Event Handling

        protected void Page_Load(object sender, EventArgs e)
        {
            // The lists must hold items before a postback or LoadData selects a value in them.
            PopulateLists();
        }

        #endregion
    }
}
