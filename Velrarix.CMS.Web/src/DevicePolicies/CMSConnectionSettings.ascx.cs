/*
 * Edits the five integer settings of a CMS connection device policy through numeric text boxes.
 * LoadPolicy fills the boxes from an existing CMSConnection. When no policy is given, it uses the
 * default values declared on CMSConnection's members instead. CreatePolicy and UpdatePolicy read
 * the boxes back through the same properties and pass the values to the DevicePoliciesDomain.
 * Page_Load sets each required and range validator from CMSConnection's bounds and messages on
 * every request, so the accepted ranges follow the business model.
 */
using System;
using System.Web.UI.WebControls;

using Resources;

using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class CMSConnectionSettings : DevicePolicySettings
    {
        #region Fields

        /// <summary>
        /// Each setting has four controls: a label, the numeric text box that the matching property
        /// reads and writes, and a required validator and a range validator, both configured in
        /// Page_Load.
        /// </summary>
        protected Label lblConnectionTimeout;
        protected CMSNumericTextBox txtConnectionTimeout;
        protected RequiredFieldValidator valRequiredConnectionTimeout;
        protected RangeValidator valRangeConnectionTimeout;

        protected Label lblDisconnecionTimeout;
        protected CMSNumericTextBox txtDisconnectionTimeout;
        protected RequiredFieldValidator valRequiredDisconnectionTimeout;
        protected RangeValidator valRangeDisconnectionTimeout;

        protected Label lblReceiveTimeout;
        protected CMSNumericTextBox txtReceiveTimeout;
        protected RequiredFieldValidator valRequiredReceiveTimeout;
        protected RangeValidator valRangeReceiveTimeout;

        protected Label lblRequestAttempts;
        protected CMSNumericTextBox txtRequestAttempts;
        protected RequiredFieldValidator valRequiredRequestAttempts;
        protected RangeValidator valRangeRequestAttempts;

        protected Label lblPollingInterval;
        protected CMSNumericTextBox txtPollingInterval;
        protected RequiredFieldValidator valRequiredPollingInterval;
        protected RangeValidator valRangePollingInterval;

        #endregion

        /// <summary>
        /// Reads the box as an integer. Empty text yields 0 instead of an exception, so an unfilled
        /// box reaches CreatePolicy or UpdatePolicy as 0. Text such as "30" yields 30. Non-numeric
        /// text makes Convert.ToInt32 throw FormatException, and a value beyond Int32 throws
        /// OverflowException.
        /// </summary>
        public int ConnectionTimeout
        {
            get 
            {
                string sValue = txtConnectionTimeout.Text;

                if (sValue.Length == 0)
                {
                    return 0;
                }

                return Convert.ToInt32(sValue); 
            }
            set { txtConnectionTimeout.Text = value.ToString(); }
        }

        /// <summary>
        /// Follows the same rule as ConnectionTimeout: empty text reads as 0, and other text goes
        /// through Convert.ToInt32.
        /// </summary>
        public int DisconnectionTimeout
        {
            get 
            {
                string sValue = txtDisconnectionTimeout.Text;

                if (sValue.Length == 0)
                {
                    return 0;
                }

                return Convert.ToInt32(sValue); 
            }
            set { txtDisconnectionTimeout.Text = value.ToString(); }
        }

        public int ReceiveTimeout
        {
            get 
            { 
                string sValue = txtReceiveTimeout.Text;
                if (sValue.Length == 0)
                {
                    return 0;
                }

                return Convert.ToInt32(sValue); 
            }
            set { txtReceiveTimeout.Text = value.ToString(); }
        }

        /// <summary>
        /// Backed by txtRequestAttempts and mapped to CMSConnection.RetryCount in LoadPolicy, so
        /// the property, the text box and the model member carry three different names for one
        /// value.
        /// </summary>
        public int RetryAttempts
        {
            get { 
                string sValue = txtRequestAttempts.Text;
                if (sValue.Length == 0)
                {
                    return 0;
                }

                return Convert.ToInt32(sValue); 
            }
            set { txtRequestAttempts.Text = value.ToString(); }
        }

        /// <summary>
        /// Empty text reads as 0, as in the other four properties.
        /// </summary>
        public int PollingInterval
        {
            get
            {
                string sValue = txtPollingInterval.Text;

                if (sValue.Length == 0)
                {
                    return 0;
                }

                return Convert.ToInt32(sValue);
            }
            set { txtPollingInterval.Text = value.ToString(); }
        }
        
        /// <summary>
        /// Fills the five boxes through the property setters. A non-null policy is read as a
        /// CMSConnection, with the members mapped as ConnectTimeout to ConnectionTimeout,
        /// DisconnectTimeout to DisconnectionTimeout and RetryCount to RetryAttempts.
        /// </summary>
        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            // Load existing policy info
            if (thePolicy != null)
            {
                ConnectionTimeout = (thePolicy as CMSConnection).ConnectTimeout;
                DisconnectionTimeout = (thePolicy as CMSConnection).DisconnectTimeout;
                ReceiveTimeout = (thePolicy as CMSConnection).ReceiveTimeout;
                RetryAttempts = (thePolicy as CMSConnection).RetryCount;
                PollingInterval = (thePolicy as CMSConnection).PollingInterval;
            }
            else
            {
                // Use default value from the attributes.
                ConnectionTimeout = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(CMSConnection), "ConnectTimeout"));
                // The member names are passed as strings and must match CMSConnection's members
                // exactly, so renaming a model member means changing these strings too. Each
                // default is converted with Convert.ToInt32.
                DisconnectionTimeout = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(CMSConnection), "DisconnectTimeout"));
                ReceiveTimeout = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(CMSConnection), "ReceiveTimeout"));
                RetryAttempts = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(CMSConnection), "RetryCount"));
                PollingInterval = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(CMSConnection), "PollingInterval"));
            }
        }

        /// <summary>
        /// theType is not used. The domain is cast to DevicePoliciesDomain, and the five values are
        /// read from the boxes at call time, so an empty box is created as 0.
        /// </summary>
        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            return (theDPDomain as DevicePoliciesDomain).CreateCMSConnection(theName, ConnectionTimeout, 
                DisconnectionTimeout, ReceiveTimeout, RetryAttempts, PollingInterval);
        }

        /// <summary>
        /// Unlike CreatePolicy, this call takes the row version after the id and name and before
        /// the five values. The properties do no range check themselves; the bounds are enforced
        /// only by the validators set up in Page_Load.
        /// </summary>
        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, Int32 theId, string theName, string theRowVersion)
        {
            return (theDPDomain as DevicePoliciesDomain).UpdateCMSConnection(theId, theName, theRowVersion,
                ConnectionTimeout,DisconnectionTimeout, ReceiveTimeout, RetryAttempts, PollingInterval);
        }

        #region Event Handling

        /// <summary>
        /// Page_Load Event Handler
        /// </summary>
        protected void Page_Load(Object sender, EventArgs e)
        {
            // Runs on every request, including postbacks, so the bounds and messages always come
            // from CMSConnection's constants. The required and range validators of each field
            // share one message.
            valRangeConnectionTimeout.MinimumValue = CMSConnection.kMinConnectTimeout.ToString();
            valRangeConnectionTimeout.MaximumValue = CMSConnection.kMaxConnectTimeout.ToString();
            valRangeConnectionTimeout.ErrorMessage = CMSConnection.InvalidConnectTimeoutMessage;
            valRequiredConnectionTimeout.ErrorMessage = CMSConnection.InvalidConnectTimeoutMessage;

            valRangeDisconnectionTimeout.MinimumValue = CMSConnection.kMinDisconnectTimeout.ToString();
            valRangeDisconnectionTimeout.MaximumValue = CMSConnection.kMaxDisconnectTimeout.ToString();
            valRangeDisconnectionTimeout.ErrorMessage = CMSConnection.InvalidDisconnectTimeoutMessage;
            valRequiredDisconnectionTimeout.ErrorMessage = CMSConnection.InvalidDisconnectTimeoutMessage;

            valRangeReceiveTimeout.MinimumValue = CMSConnection.kMinReceiveTimeout.ToString();
            valRangeReceiveTimeout.MaximumValue = CMSConnection.kMaxReceiveTimeout.ToString();
            valRangeReceiveTimeout.ErrorMessage = CMSConnection.InvalidReceiveTimeoutMessage;
            valRequiredReceiveTimeout.ErrorMessage = CMSConnection.InvalidReceiveTimeoutMessage;

            // The retry setting is bounded by the request-attempt constants and uses their
            // message.
            valRangeRequestAttempts.MinimumValue = CMSConnection.kMinNumberRequestAttempts.ToString();
            valRangeRequestAttempts.MaximumValue = CMSConnection.kMaxNumberRequestAttempts.ToString();
            valRangeRequestAttempts.ErrorMessage = CMSConnection.InvalidNumberRequestAttemptsMessage;
            valRequiredRequestAttempts.ErrorMessage = CMSConnection.InvalidNumberRequestAttemptsMessage;

            valRangePollingInterval.MinimumValue = CMSConnection.kMinDevicePollingInterval.ToString();
            valRangePollingInterval.MaximumValue = CMSConnection.kMaxDevicePollingInterval.ToString();
            valRangePollingInterval.ErrorMessage = CMSConnection.InvalidDevicePollingIntervalMessage;
            valRequiredPollingInterval.ErrorMessage = CMSConnection.InvalidDevicePollingIntervalMessage;
        }

        #endregion
    }
}
