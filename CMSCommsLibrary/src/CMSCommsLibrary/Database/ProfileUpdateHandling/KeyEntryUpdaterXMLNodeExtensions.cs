using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    public static class  KeyEntryUpdaterXMLNodeExtensions
    {
        /// <summary>
        /// Indexing Attributes throws on a node that has no attribute collection (such as a text
        /// node); a missing attribute yields null rather than throwing.
        /// </summary>
        public static string GetAttributeValue(this XmlNode node, string attributeName)
        {
            return node.Attributes[attributeName]?.Value;
        }

        /// <summary>
        /// Null or whitespace gives null, but any other non-numeric text makes int.Parse throw a
        /// FormatException.
        /// </summary>
        public static int? GetAttributeIntValue(this XmlNode node, string attributeName)
        {
            var value = GetAttributeValue(node, attributeName);
            if (!string.IsNullOrWhiteSpace(value))
            {
                return int.Parse(value);
            }
            return null;
        }

        /// <summary>
        /// Lazy: parsing happens only when the result is enumerated, so a bad value throws at that
        /// point, not here.
        /// </summary>
        public static IEnumerable<int?> GetAttributeIntValues(this IEnumerable<XmlNode> nodes, string attributeName)
        {
            return nodes.Select(node => GetAttributeIntValue(node, attributeName));
        }

        // Note: this does *not* return null in the case of a list of XmlNode that results in no member nodes being selected; 
        // in that instance an empty list will be returned - please adjust accordingly
        public static IEnumerable<int> GetAttributeIntValuesByXPath(this IEnumerable<XmlNode> nodes, string xPath, string attributeName)
        {
            // Nodes whose XPath selects nothing are skipped, and blank attribute values are
            // dropped rather than mapped to null; ToList forces parsing now, so a bad value throws
            // inside this call.
            return nodes.
                Select(node => new { node, selectedNodes = SelectXmlNodesByXpath(node, xPath) }).
                Where(e => e.selectedNodes != null).
                SelectMany(e => e.selectedNodes, (e, selectedNode) => new { e, selectedNode }).
                // Select in the attribute value if it is a valid (non-null and non-empty) string
                Select(e => new { e, attributeValue = GetAttributeValue(e.selectedNode, attributeName) }).
                // Make sure it is a valid attribute value
                Where(e => !string.IsNullOrWhiteSpace(e.attributeValue)).
                // parse it into an int
                Select(e => int.Parse(e.attributeValue)).
                ToList();
        }

        public static IEnumerable<XmlNode> SelectXmlNodesByXpath(this XmlNode xmlNode, string xpath)
        {
            var nodeList = xmlNode.SelectNodes(xpath);

            // An exception was being thrown here when nodeList is NULL, because we cannot get the cast to a ListEnumerator of any nodeList that is NULL
            return nodeList?.Cast<XmlNode>();
        }

        /// <summary>
        /// Returns null both when nothing matches and when the first matching node lacks the
        /// attribute; only the first match is parsed.
        /// </summary>
        public static int? GetFirstMatchingAttributeValue(this XmlNode node, string xPath, string attributeName)
        {
            var selectedNodes = SelectXmlNodesByXpath(node, xPath);
            return selectedNodes != null
                ? GetAttributeIntValues(selectedNodes, attributeName).FirstOrDefault()
                : null;
        }

        /// <summary>
        /// Returns the kpc attribute of the first key marked new ("T"), scanning nodes in list
        /// order; the outer break stops at the first source node that yields one.
        /// </summary>
        public static int? GetAddedKeyARIAClickPosition(this List<XmlNode> nodeList, string xPath, string newAttribute, string kpcAttribute)
        {
            int? addedKeyAriaClickPosition = null;

            foreach (XmlNode xmlNode in nodeList)
            {
                var selectedNodes = SelectXmlNodesByXpath(xmlNode, xPath);
                if (selectedNodes != null)
                {
                    foreach (var node in selectedNodes)
                    {
                        var attributeNew = GetAttributeValue(node, newAttribute);

                        // Need to check for "new" attribute value of "T" (only one key can have a value of "T") for MSK, SSK and BSK.
                        var isKeyNew = !string.IsNullOrWhiteSpace(attributeNew) && IsAttributeValueTrue(attributeNew);
                        var kpc = GetAttributeIntValue(node, kpcAttribute);
                        if (isKeyNew)
                        {
                            // A new key with no kpc attribute leaves this null, so the search
                            // carries on to later nodes.
                            addedKeyAriaClickPosition = kpc;
                            break;
                        }
                    }

                    if (addedKeyAriaClickPosition != null)
                    {
                        break;
                    }
                }
            }
            return addedKeyAriaClickPosition;
        }

        /// <summary>
        /// Every node must carry a numeric "i" attribute, or the sort throws when it is enumerated.
        /// </summary>
        public static IOrderedEnumerable<XmlNode> LegacyFixedKeysSort(this IEnumerable<XmlNode> nodeList)
        {
            // Due to CloudBase continuing to create key entries rather than updating their existing entries that now represent their S1-S8/IPD keys
            //   sort the list so that the keys are evaluated in decending key index order, this will force the fixed keys to be correctly updated
            return nodeList.OrderByDescending(x => int.Parse(x.Attributes["i"].Value));
        }

        /// <summary>
        /// Each node must have a child matching xPath that has a numeric "l" attribute, otherwise
        /// enumeration throws.
        /// </summary>
        public static IOrderedEnumerable<XmlNode> LegacyPagedKeysSort(this IEnumerable<XmlNode> nodeList, string xPath)
        {
            // In this instance, we want to get the key list in descending order too
            return nodeList.OrderByDescending(k => int.Parse(k.SelectSingleNode(xPath).Attributes["l"].Value));
        }

        /// <summary>
        /// Case-sensitive: only an exact "T" counts; "t" or "TRUE" is false.
        /// </summary>
        public static bool IsAttributeValueTrue(string attributeNew)
        {
            return attributeNew == "T" ? true : false ;
        }
    }
}
