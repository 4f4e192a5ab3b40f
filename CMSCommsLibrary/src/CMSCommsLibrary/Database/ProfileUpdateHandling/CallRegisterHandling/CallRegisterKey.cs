/*
 * Identifies a call-register entry by entry ID, entry type and user ID. A key can be built from an
 * XML node or from a stored CallRegister, so the comparer can match the two.
 */
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Common;

using System;
using System.Collections.Generic;
using System.Xml;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CallRegisterHandling
{
    public class CallRegisterKey
    {
        public int EntryId { get; set; }

        public CallRegisterEntryType EntryType { get; set; }

        public int UserId { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// The node's lower-cased name picks the entry type, and its "id" attribute must hold an
        /// integer. Value keeps the whole node.
        /// </summary>
        public CallRegisterKey(XmlNode node, int userId)
        {
            EntryType = TagAttribute.GetEnumByTag<CallRegisterEntryType>(node.Name.ToLower());
            UserId = userId;
            EntryId = int.Parse(node.Attributes["id"].Value);
            Value = node;
        }

        public CallRegisterKey(CallRegister callRegister)
        {
            EntryType = callRegister.EntryType;
            UserId = callRegister.UserID;
            EntryId = callRegister.EntryID;
            Value = callRegister;
        }
    }

    /// <summary>
    /// Value is ignored, so an XML-built key and a CallRegister-built key are equal when their
    /// three identifying fields match.
    /// </summary>
    internal class CallRegisterKeyComparer : IEqualityComparer<CallRegisterKey>
    {
        public bool Equals(CallRegisterKey x, CallRegisterKey y)
        {
            return x.EntryId == y.EntryId && x.EntryType == y.EntryType && x.UserId == y.UserId;
        }

        public int GetHashCode(CallRegisterKey obj)
        {
            return Tuple.Create(obj.EntryId, obj.EntryType, obj.UserId).GetHashCode();
        }
    }
}
