/*
 * Fills the list with one item per TransportProtocol value through AddItemByEnum, then calls
 * SortItems. The selected value is read as a bare integer, either cast to the enum by SelectedMode
 * or returned as an id by SelectedId.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
	public class ProtocolDropDownList : CMSDropDownList
	{
        public TransportProtocol SelectedMode
        {
            get
            {
                // The whole value is the enum integer; a value int.Parse cannot read throws.
                return (TransportProtocol)int.Parse(SelectedValue);
            }
        }

        public int? SelectedId
        {
            get
            {
                int protocolId = int.Parse(SelectedValue);
                // -1 is treated as no selection and becomes null.
                if (protocolId == -1)
                {
                    return null;
                }
                return protocolId;
            }
        }

        /// <summary>
        /// Clears the Items and adds new ListItems using the values of the TransportProtocol enum
        /// </summary>
        public void PopulateList()
        {
            // Clearing first makes repeated calls rebuild the list rather than duplicate items.
            Items.Clear();

            foreach (TransportProtocol protocol in Enum.GetValues(typeof(TransportProtocol)))
            {
                AddItemByEnum(protocol);
            }

            SortItems();
        }

        private static int ExtractIdFromValue(string value)
        {
            if (value == string.Empty)
            {
                return -1;
            }

            else
            {
                return int.Parse(value.Split(',')[0]);
            }
        }
	}
}
