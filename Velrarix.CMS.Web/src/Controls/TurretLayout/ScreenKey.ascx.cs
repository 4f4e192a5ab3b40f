/*
 * One turret key, rendered as a hand-written anchor tag. Some state lives in fields, some in
 * attributes on the Entry LinkButton, and some in the display style of the two images. The setters
 * for Type, Style, Paginating, FloatKey and PagingSpeaker refresh the CSS class or a lowercase
 * "true"/"false" attribute at once, and OnInit runs all four refreshes so defaults exist. Render
 * reads that state to write the anchor, a click call of the form CMSAjaxRequest('iD808KeyClick',
 * 'fixed|paged'), the lock and selection images, and, with debugging access on, a descriptive
 * title.
 */
using Velrarix.CMS.BusinessModel;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class ScreenKey : System.Web.UI.UserControl
    {
        /// <summary>
        /// These names are used both as keys in Entry.Attributes and as attribute names that Render
        /// writes on the anchor tag.
        /// </summary>
        public const string Attribute_PagedKeyIndex = "pagedindex";
        public const string Attribute_FixedKeyIndex = "fixedindex";
        public const string Attribute_PaginatedKey = "paging";
        public const string Attribute_FloatKey = "float";
        public const string Attribute_PagingSpeakerKey = "pagingspeaker";
        public const string Attribute_UnavailableKey = "unavailable";

        public const string AjaxCommand_KeyClicked = "iD808KeyClick";

        private KeyEntryType _keyEntryType = KeyEntryType.Unassigned;
        private KeyStyle _keyStyle;

        private bool _bPaginatingKey = false;
        private bool _bFloatKey = false;
        private bool _bPagingSpeakerKey = false;

        #region Properties

        /// <summary>
        /// An empty value is replaced with the unassigned label; a null value throws on
        /// value.Length.
        /// </summary>
        public string Text
        {
            get 
            { 
                return Entry.Text; 
            }
            set 
            {
                if (value.Length == 0)
                    this.Entry.Text = KeyEntry.UnassignedKeyLabel;
                else
                    this.Entry.Text = value; 
            }
        }


        public KeyEntryType Type
        {
            get 
            { 
                return _keyEntryType; 
            }
            set 
            { 
                _keyEntryType = value;
                KeyEntryStyle_Init();
            }
        }

        public KeyStyle Style
        {
            get 
            { 
                return _keyStyle; 
            }
            set 
            { 
                _keyStyle = value;
                KeyEntryStyle_Init();
            }
        }

        public bool Paginating
        {
            get
            {
                return _bPaginatingKey; 
            }

            set
            {
                _bPaginatingKey = value;
                KeyEntryPaginatingStyle_Init();
            }
        }

        public bool FloatKey
        {
            get
            {
                return _bFloatKey;
            }

            set
            {
                _bFloatKey = value;
                KeyEntryFloatStyle_Init();
            }
        }

        public bool PagingSpeaker
        {
            get
            {
                return _bPagingSpeakerKey;
            }

            set
            {
                _bPagingSpeakerKey = value;
                KeyEntrySpeakerPagingStyle_Init();
            }
        }

        public WebControl KeyEntryControl
        {
            get { return Entry; }
        }

        /// <summary>
        /// The only state is the inline display style, so any other or missing value reads as
        /// false.
        /// </summary>
        public bool Selected
        {
            get { return this.SelectionBox.Style["display"] == "inline"; }
            set { this.SelectionBox.Style["display"] = value ? "inline" : "none"; }
        }

		public bool Locked
		{
			get { return this.LockedIcon.Style["display"] == "inline"; }
			set { this.LockedIcon.Style["display"] = value ? "inline" : "none"; }
		}

		/// <summary>
		/// Write-only; Render checks only whether the attribute is present. Setting true also hides
		/// the lock icon.
		/// </summary>
		public bool Unavailable
        {
            set 
            {
                if (value)
                {
                    this.Entry.Attributes.Add(Attribute_UnavailableKey, "true");
					this.Locked = false;
				}
                else
                {
                    this.Entry.Attributes.Remove(Attribute_UnavailableKey);
                }
            }
        }

        /// <summary>
        /// Stored as a string attribute; when it is missing, Convert.ToInt16 of a null string gives
        /// 0.
        /// </summary>
        public short FixedKeyIndex
        {
            get
            {
                return Convert.ToInt16(KeyEntryControl.Attributes[Attribute_FixedKeyIndex]);
            }

            set
            {
                KeyEntryControl.Attributes[Attribute_FixedKeyIndex] = value.ToString();
            }
        }

		/// <summary>
		/// Reads -1 when no paged index is set. Render then leaves it out of the debug title but
		/// still sends -1 in the click call.
		/// </summary>
		public short PagedKeyIndex
		{
			get
			{
				return KeyEntryControl.Attributes[Attribute_PagedKeyIndex] == null ? (short) -1 : Convert.ToInt16(KeyEntryControl.Attributes[Attribute_PagedKeyIndex]); 
			}

			set
			{
				KeyEntryControl.Attributes[Attribute_PagedKeyIndex] = value.ToString();
			}
		}

		#endregion

		private string SelectionBoxImageUrl
		{
			get { return @"~/Images/TurretLayout/SelectionBox.png"; }
		}

		private string LockedIconImageUrl
		{
			get { return @"~/Images/TurretLayout/LockedIcon.png"; }
		}

		#region Methods


		/// <summary>
		/// Speaker ids sp1 to sp8 are used only for SpeakerChannel keys on even fixed indices 8 to
		/// 22. Fixed indices 56 to 71 map to sp9 to sp24 for any type, including a SpeakerChannel
		/// key that matched none of the earlier cases. Anything else returns an empty string.
		/// </summary>
		public static string GetAudioDeviceId(KeyEntryType type, int fixedKeyIndex)
		{
			if (type == KeyEntryType.HS1Softkey)
				return @"h1";
			else if (type == KeyEntryType.HS2Softkey)
				return @"h2";
            else if (type == KeyEntryType.SpeakerChannel)
            {
                switch (fixedKeyIndex)
                {
                    case 8: return @"sp1";
                    case 10: return @"sp2";
                    case 12: return @"sp3";
                    case 14: return @"sp4";
                    case 16: return @"sp5";
                    case 18: return @"sp6";
                    case 20: return @"sp7";
                    case 22: return @"sp8";
                }
            }

			// Reached for every type other than the two softkeys. A SpeakerChannel key at 9 falls
			// through and returns "", while any type at 60 returns "sp13".
			switch (fixedKeyIndex)
			{
				case 56: return @"sp9";
				case 57: return @"sp10";
				case 58: return @"sp11";
				case 59: return @"sp12";
				case 60: return @"sp13";
				case 61: return @"sp14";
				case 62: return @"sp15";
				case 63: return @"sp16";
				case 64: return @"sp17";
				case 65: return @"sp18";
				case 66: return @"sp19";
				case 67: return @"sp20";
				case 68: return @"sp21";
				case 69: return @"sp22";
				case 70: return @"sp23";
				case 71: return @"sp24";
				default: return "";
			}
		}

		/// <summary>
		/// Type and Style both call this, so the final class does not depend on which one is set
		/// first. Unassigned and NotAvailable always get the fixed unassigned class, whatever the
		/// style.
		/// </summary>
		private void KeyEntryStyle_Init()
        {
            string cssClass;
            switch (_keyEntryType)
            {
                case KeyEntryType.Unassigned:
                case KeyEntryType.NotAvailable:
                    cssClass = "iD808_KE_Unassigned";
                    break;
                default:
                    cssClass = _keyStyle.GetString();
                    break;
            }
            Entry.CssClass = cssClass;
        }

        private void KeyEntryPaginatingStyle_Init()
        {
            // bool.ToString gives "True" or "False", lowered so the anchor carries "true" or
            // "false".
            Entry.Attributes.Add(Attribute_PaginatedKey, _bPaginatingKey.ToString().ToLower());
		}

		private void KeyEntrySpeakerPagingStyle_Init()
		{
			Entry.Attributes.Add(Attribute_PagingSpeakerKey, _bPagingSpeakerKey.ToString().ToLower());
		}

		private void KeyEntryFloatStyle_Init()
        {
            Entry.Attributes.Add(Attribute_FloatKey, _bFloatKey.ToString().ToLower());
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Ensures the class and the three flag attributes have values even when no setter ever
        /// runs, since Render copies them straight into the tag.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            KeyEntryStyle_Init();
            KeyEntryPaginatingStyle_Init();
            KeyEntryFloatStyle_Init();
            KeyEntrySpeakerPagingStyle_Init();
        }

        /// <summary>
        /// Covers a key whose text was never set, so the anchor never renders empty.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if(this.Text.Length == 0)
                this.Text = KeyEntry.UnassignedKeyLabel;

        }
        
        /// <summary>
        /// The anchor is written by hand rather than by rendering the child controls; Entry and the
        /// two images only supply data.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.WriteBeginTag("a");
            writer.WriteAttribute("class", Entry.CssClass);
            writer.WriteAttribute(Attribute_FixedKeyIndex, this.FixedKeyIndex.ToString());
            writer.WriteAttribute(Attribute_PaginatedKey, Entry.Attributes[Attribute_PaginatedKey]);
			writer.WriteAttribute(Attribute_FloatKey, Entry.Attributes[Attribute_FloatKey]);
			writer.WriteAttribute(Attribute_PagingSpeakerKey, Entry.Attributes[Attribute_PagingSpeakerKey]);
			writer.WriteAttribute(Attribute_PagedKeyIndex, this.PagedKeyIndex.ToString());

			// For a SpeakerChannel key at fixed index 8 with paged index 3, the title is
			// "AudioDeviceID=sp1, FixedKeyIndex=8, PagedKeyIndex=3". An unpaged key at 5 with no
			// device ID gets just "FixedKeyIndex=5".
			if (Velrarix.CMS.Web.Security.DebuggingAccessControl.DebuggingAccessLevel != Security.DebuggingAccess.Off)
			{
				string audioDeviceId = GetAudioDeviceId(this.Type, this.FixedKeyIndex);
				string deviceIdDisplay = string.IsNullOrWhiteSpace(audioDeviceId) ? ("") : ("AudioDeviceID=" + audioDeviceId + ", ");
				deviceIdDisplay += string.Format("FixedKeyIndex={0}", this.FixedKeyIndex);
				deviceIdDisplay += this.PagedKeyIndex >= 0 ? string.Format(", PagedKeyIndex={0}", this.PagedKeyIndex) : "";
				writer.WriteAttribute("title", deviceIdDisplay);
			}


            // An unavailable key shows the resource text in place of its label, and its click
            // handler does nothing.
            if (Entry.Attributes[Attribute_UnavailableKey] != null)
            {
                this.Entry.Text = Resources.iManager.iD808_KeyUnavailableText;
                writer.WriteAttribute(Attribute_UnavailableKey, Entry.Attributes[Attribute_UnavailableKey]);
                writer.WriteAttribute("onclick", "return false;");
            }
            else
                writer.WriteAttribute("onclick", string.Format("CMSAjaxRequest('{0}', '{1}{2}{3}');", AjaxCommand_KeyClicked, this.FixedKeyIndex, '|', this.PagedKeyIndex));

            writer.Write('>');
            writer.Write(Entry.Text);

            // The lock icon is written inside the anchor, while the selection box comes after the
            // anchor is closed.
            if (this.Locked == true)
            {
				writer.WriteBeginTag("img");
				writer.WriteAttribute("class", this.LockedIcon.CssClass);
				writer.WriteAttribute("src", ResolveUrl(LockedIconImageUrl));
				writer.Write('>');
				writer.WriteEndTag("img");
            }

            writer.WriteEndTag("a");

            if (this.Selected == true)
            {
				writer.WriteBeginTag("img");
				writer.WriteAttribute("class", this.SelectionBox.CssClass);
				writer.WriteAttribute("src", ResolveUrl(SelectionBoxImageUrl));
				writer.Write('>');
				writer.WriteEndTag("img");
            }
        }

		#endregion

	}
}
