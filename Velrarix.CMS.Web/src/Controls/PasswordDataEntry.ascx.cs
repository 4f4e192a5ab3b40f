using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// UI control that can be placed on a web page to accept user data entry
    /// for a password field.
    /// </summary>
    public partial class PasswordDataEntry : System.Web.UI.UserControl
    {
        #region Enumerated Types 

        /// <summary>
        /// Kind of characters the password input may accept.
        /// </summary>
        public enum ValidInputTypes
        {
            Any,
            Integers
        }

        #endregion Enumerated Types 

        #region Fields 

        private const string InputType_ViewStateKey = "InputType";

        #endregion Fields 

        #region Properties

        /// <summary>
        /// The user entered text that was started as the password.
        /// </summary>
        public string Password
        {
            get
            {
                return txtPassword.Text;
            }
        }

        /// <summary>
        /// Change the text that is displayed for the label for the password
        /// textbox.
        /// </summary>
        public string PasswordLabelText
        {
            set
            {
                this.lblPassword.Text = value;
            }
        }

        /// <summary>
        /// Change the text that is displayed for the label for the confirm
        /// password textbox.
        /// </summary>
        public string ConfirmLabelText
        {
            set
            {
                this.lblConfirmPassword.Text = value;
            }
        }

        /// <summary>
        /// Change the text that is displayed when regex validation fails.
        /// </summary>
        public string PasswordErrorMessage
        {
            set
            {
                // Both the custom error validator and the regex validator show this same message.
                this.validPasswordError.ErrorMessage = value;
                this.validRegexPassword.ErrorMessage = value;
            }
        }

        /// <summary>
        /// Change the text that is displayed when a password is required.
        /// </summary>
        public string RequiredPasswordErrorMessage
        {
            set
            {
                this.validPasswordRequired.ErrorMessage = value;
            }
        }

        /// <summary>
        /// Change the text that is displayed when the confirm password is
        /// different.
        /// </summary>
        public string ConfirmErrorMessage
        {
            set
            {
                this.validConfirmPassword.ErrorMessage = value;
            }
        }

        /// <summary>
        /// Sets a validator error and overrides the error message in the control.
        /// It also causes the page to fail validation.
        /// </summary>
        /// <param name="error">A string with the error message, or a resource ID
        /// of the form 'TheClass.TheResourceKey'
        /// </param>
        public void SetPasswordError(string error)
        {
            // Marking the validator invalid makes Page.IsValid false for the current request.
            this.validPasswordError.IsValid = false;
            this.validPasswordError.ErrorMessage = error;
        }

        /// <summary>
        /// The maximum length for the password text box.
        /// </summary>
        public int MaxLength
        {
            set
            {
                this.txtPassword.MaxLength = value;
                this.txtConfirmPassword.MaxLength = value;
            }
        }

        /// <summary>
        /// Whether a password is required or not.
        /// </summary>
        public bool PasswordRequired
        {
            set
            {
                this.validPasswordRequired.Enabled = value;
            }
        }

        /// <summary>
        /// Regular expression that the password is validated against.
        /// </summary>
        public string PasswordRegex
        {
            get
            {
                return this.validRegexPassword.ValidationExpression;
            }
            set
            {
                this.validRegexPassword.ValidationExpression = value;
                // An empty expression turns regex validation off; a null value throws here.
                this.validRegexPassword.Enabled = value.Length > 0;
            }
        }

        /// <summary>
        /// Control whether client side scripts are enabled for validation of
        /// the password control.
        /// </summary>
        public bool EnableClientScriptValidation
        {
            set
            {
                // Applies the setting to all four validators so that client and server checks stay
                // consistent.
                this.validPasswordRequired.EnableClientScript = value;
                this.validRegexPassword.EnableClientScript = value;
                this.validPasswordError.EnableClientScript = value;
                this.validConfirmPassword.EnableClientScript = value;
            }
        }

        /// <summary>
        /// The client id of the control that most closely represents the control that
        /// should have focus when the page loads.  
        /// </summary>
        public string DefaultFocusControlClientID
        {
            get
            {
                return this.txtPassword.ClientID;
            }
        }

        #endregion Properties 
    }
}
