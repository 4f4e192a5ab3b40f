// A stand-in for the input controls of the Telerik.Web.UI suite, written from the web site's callers only:
// text, numeric, masked and date inputs are text boxes whose typed values (Value, SelectedDate …) come from
// the posted text; the date-time picker is a date input with the browser's own date-time field.
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum InputMode
    {
        SingleLine,
        MultiLine,
        Password
    }

    public enum NumericType
    {
        Number,
        Currency,
        Percent
    }

    /// <summary>The base of the inputs: a text box (posting, TextChanged, AutoPostBack, MaxLength …).</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    [ControlBuilder(typeof(ControlBuilder))]
    public abstract class RadInputControl : TextBox
    {
        /// <summary>The text shown greyed while the box is empty.</summary>
        public string EmptyMessage
        {
            get { return (string)ViewState["EmptyMessage"] ?? string.Empty; }
            set { ViewState["EmptyMessage"] = value; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (EmptyMessage.Length > 0)
            {
                writer.AddAttribute("placeholder", EmptyMessage);
            }
            base.AddAttributesToRender(writer);
        }
    }

    public class RadTextBox : RadInputControl
    {
        public new InputMode TextMode
        {
            get
            {
                switch (base.TextMode)
                {
                    case TextBoxMode.MultiLine:
                        return InputMode.MultiLine;
                    case TextBoxMode.Password:
                        return InputMode.Password;
                    default:
                        return InputMode.SingleLine;
                }
            }
            set
            {
                switch (value)
                {
                    case InputMode.MultiLine:
                        base.TextMode = TextBoxMode.MultiLine;
                        break;
                    case InputMode.Password:
                        base.TextMode = TextBoxMode.Password;
                        break;
                    default:
                        base.TextMode = TextBoxMode.SingleLine;
                        break;
                }
            }
        }
    }

    /// <summary>How a numeric box shows its number.</summary>
    public class NumberFormatSettings
    {
        public int DecimalDigits { get; set; } = 2;

        public string GroupSeparator { get; set; } = ",";

        public string DecimalSeparator { get; set; } = ".";

        public int GroupSizes { get; set; } = 3;

        public bool AllowRounding { get; set; } = true;

        internal string Format(double value)
        {
            var format = new NumberFormatInfo
            {
                NumberDecimalDigits = DecimalDigits,
                NumberGroupSeparator = GroupSeparator ?? string.Empty,
                NumberDecimalSeparator = string.IsNullOrEmpty(DecimalSeparator) ? "." : DecimalSeparator,
                NumberGroupSizes = new[] { GroupSizes },
                NegativeSign = "-"
            };
            return value.ToString("N", format);
        }

        internal double? Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            string plain = text.Trim();
            if (!string.IsNullOrEmpty(GroupSeparator))
            {
                plain = plain.Replace(GroupSeparator, string.Empty);
            }
            if (!string.IsNullOrEmpty(DecimalSeparator) && DecimalSeparator != ".")
            {
                plain = plain.Replace(DecimalSeparator, ".");
            }
            double value;
            return double.TryParse(plain, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
        }
    }

    public class RadNumericTextBox : RadInputControl
    {
        private readonly NumberFormatSettings _numberFormat = new NumberFormatSettings();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public NumberFormatSettings NumberFormat
        {
            get { return _numberFormat; }
        }

        public NumericType Type { get; set; }

        public double MinValue
        {
            get { return (double?)ViewState["MinValue"] ?? -70368744177664; }
            set { ViewState["MinValue"] = value; }
        }

        public double MaxValue
        {
            get { return (double?)ViewState["MaxValue"] ?? 70368744177664; }
            set { ViewState["MaxValue"] = value; }
        }

        public bool ShowSpinButtons { get; set; }

        /// <summary>The number in the box (rounded to DecimalDigits), or null when it is empty or no number.</summary>
        public double? Value
        {
            get
            {
                double? value = NumberFormat.Parse(Text);
                return value.HasValue && NumberFormat.AllowRounding ? Math.Round(value.Value, NumberFormat.DecimalDigits, MidpointRounding.AwayFromZero) : value;
            }
            set { Text = value.HasValue ? NumberFormat.Format(value.Value) : string.Empty; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The box shows its number in the number format.
            double? value = Value;
            if (value.HasValue)
            {
                Text = NumberFormat.Format(value.Value);
            }
        }

        public object DbValue
        {
            get { return Value.HasValue ? (object)Value.Value : DBNull.Value; }
            set { Value = value == null || value == DBNull.Value ? (double?)null : Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>A text box for input of a fixed shape; the mask is kept for the markup, the posted text is the value.</summary>
    public class RadMaskedTextBox : RadInputControl
    {
        public string Mask
        {
            get { return (string)ViewState["Mask"] ?? string.Empty; }
            set { ViewState["Mask"] = value; }
        }

        public string PromptChar { get; set; } = "_";

        public string TextWithLiterals
        {
            get { return Text; }
        }
    }

    /// <summary>A text box holding a date and time.</summary>
    public class RadDateInput : RadInputControl
    {
        /// <summary>The HTML5 local date-time value format, which the picker's field posts.</summary>
        internal const string IsoFormat = "yyyy-MM-ddTHH:mm";

        /// <summary>The HTML5 time value format, which the picker's field posts when it takes a time of day only.</summary>
        internal const string IsoTimeFormat = "HH:mm";

        public string DateFormat
        {
            get { return (string)ViewState["DateFormat"] ?? string.Empty; }
            set { ViewState["DateFormat"] = value; }
        }

        public string DisplayDateFormat
        {
            get { return (string)ViewState["DisplayDateFormat"] ?? string.Empty; }
            set { ViewState["DisplayDateFormat"] = value; }
        }

        internal bool Iso { get; set; }

        /// <summary>True when the field takes a time of day only (the picker's date popup is hidden).</summary>
        internal bool TimeOnly
        {
            get { return (bool?)ViewState["TimeOnly"] ?? false; }
            set { ViewState["TimeOnly"] = value; }
        }

        public DateTime? SelectedDate
        {
            get
            {
                DateTime value;
                if (TimeOnly && DateTime.TryParseExact(Text, IsoTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                {
                    return value;
                }
                if (DateTime.TryParseExact(Text, IsoFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out value)
                    || (DateFormat.Length > 0 && DateTime.TryParseExact(Text, DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out value))
                    || DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value))
                {
                    return value;
                }
                return null;
            }
            set
            {
                Text = !value.HasValue
                    ? string.Empty
                    : Iso ? value.Value.ToString(TimeOnly ? IsoTimeFormat : IsoFormat, CultureInfo.InvariantCulture)
                    : value.Value.ToString(DateFormat.Length > 0 ? DateFormat : "g", CultureInfo.CurrentCulture);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!Iso)
            {
                base.Render(writer);
                return;
            }
            // The browser's own date-time field, which posts IsoFormat.
            if (Page != null)
            {
                Page.VerifyRenderingInServerForm(this);
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Type, TimeOnly ? "time" : "datetime-local");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            if (!IsEnabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            if (ReadOnly)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            }
            if (AutoPostBack && Page != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(new PostBackOptions(this, string.Empty) { AutoPostBack = true, PerformValidation = CausesValidation, ValidationGroup = ValidationGroup }, true));
            }
            if (CssClass.Length > 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            }
            if (!Width.IsEmpty)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString(CultureInfo.InvariantCulture));
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }
    }

    /// <summary>A popup button of the date-time picker: whether it is offered, and its tool tip.</summary>
    public class DatePickingPopupButton
    {
        private readonly StateBag _viewState;
        private readonly string _key;

        internal DatePickingPopupButton(StateBag viewState, string key)
        {
            _viewState = viewState;
            _key = key;
        }

        public bool Visible
        {
            get { return (bool?)_viewState[_key + "Visible"] ?? true; }
            set { _viewState[_key + "Visible"] = value; }
        }

        public string ToolTip
        {
            get { return (string)_viewState[_key + "ToolTip"] ?? string.Empty; }
            set { _viewState[_key + "ToolTip"] = value; }
        }
    }

    public class RadDateTimePicker : WebControl, INamingContainer
    {
        private RadDateInput _dateInput;

        /// <summary>Hiding the date popup leaves a time-of-day field.</summary>
        public DatePickingPopupButton DatePopupButton
        {
            get { return new DatePickingPopupButton(ViewState, "DatePopupButton"); }
        }

        public DatePickingPopupButton TimePopupButton
        {
            get { return new DatePickingPopupButton(ViewState, "TimePopupButton"); }
        }

        public RadDateTimePicker()
            : base(HtmlTextWriterTag.Span)
        {
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadDateInput DateInput
        {
            get
            {
                if (_dateInput == null)
                {
                    _dateInput = new RadDateInput { Iso = true };
                    Controls.Add(_dateInput);
                }
                return _dateInput;
            }
        }

        public DateTime? SelectedDate
        {
            get
            {
                DateInput.TimeOnly = !DatePopupButton.Visible;
                DateTime? value = DateInput.SelectedDate;
                return value.HasValue && (value.Value < MinDate || value.Value > MaxDate) ? null : value;
            }
            set
            {
                DateInput.TimeOnly = !DatePopupButton.Visible;
                DateInput.SelectedDate = value;
            }
        }

        public object DbSelectedDate
        {
            get { return SelectedDate.HasValue ? (object)SelectedDate.Value : null; }
            set { SelectedDate = value == null || value == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(value, CultureInfo.CurrentCulture); }
        }

        public DateTime MinDate
        {
            get { return (DateTime?)ViewState["MinDate"] ?? new DateTime(1980, 1, 1); }
            set { ViewState["MinDate"] = value; }
        }

        public DateTime MaxDate
        {
            get { return (DateTime?)ViewState["MaxDate"] ?? new DateTime(2099, 12, 31); }
            set { ViewState["MaxDate"] = value; }
        }

        public bool AutoPostBack
        {
            get { return DateInput.AutoPostBack; }
            set { DateInput.AutoPostBack = value; }
        }

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                DateInput.Enabled = value;
            }
        }

        protected override void CreateChildControls()
        {
            // The date input is made on first use, so that it exists before its posted value loads.
            _ = DateInput;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!Width.IsEmpty && DateInput.Width.IsEmpty)
            {
                DateInput.Width = Width;
            }
            DateInput.ToolTip = TimePopupButton.ToolTip;
            DateInput.TimeOnly = !DatePopupButton.Visible;
            base.RenderContents(writer);
        }
    }

    /// <summary>A push button (the site only names the type).</summary>
    public class RadButton : Button
    {
    }
}
