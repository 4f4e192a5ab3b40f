using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    /// <summary>
    /// Node helpers used by the key entry and call register updaters, beside those in
    /// KeyEntryUpdaterXMLNodeExtensions.
    /// </summary>
    public static class XmlNodeExtensions
    {
        /// <summary>
        /// A missing attribute gives defaultValue, or throws when it is required.
        /// </summary>
        public static string GetAttributeValue(this XmlNode node, string attributeName, bool required, string defaultValue)
        {
            string value = node.GetAttributeValue(attributeName);
            if (value != null)
            {
                return value;
            }

            if (required)
            {
                throw new BadLogicException(string.Format("Attribute {0} not found in element {1}", attributeName, node.Name));
            }

            return defaultValue;
        }

        /// <summary>
        /// True when the node has at least one child element with the given name.
        /// </summary>
        public static bool HasSubElement(this XmlNode node, string elementName)
        {
            return node[elementName] != null;
        }

        /// <summary>
        /// Deep copies, so the originals in the message document are left as they are.
        /// </summary>
        public static List<XmlNode> CloneXmlNodes(this IEnumerable<XmlNode> nodes)
        {
            return nodes.Select(node => node.CloneNode(true)).ToList();
        }

        /// <summary>
        /// One copy of each node per child element with the given name, each copy keeping only that
        /// one child: a key with two "pos" elements gives two keys with one "pos" each. A node
        /// without such a child is copied once as it is.
        /// </summary>
        public static List<XmlNode> SplitNodesByElement(this IEnumerable<XmlNode> nodes, string elementName)
        {
            List<XmlNode> splitNodes = new List<XmlNode>();
            foreach (XmlNode node in nodes)
            {
                int count = node.SelectNodes(elementName).Count;
                if (count == 0)
                {
                    splitNodes.Add(node.CloneNode(true));
                    continue;
                }

                for (int keep = 0; keep < count; keep++)
                {
                    XmlNode copy = node.CloneNode(true);
                    List<XmlNode> children = copy.SelectNodes(elementName).Cast<XmlNode>().ToList();
                    for (int i = 0; i < children.Count; i++)
                    {
                        if (i != keep)
                        {
                            copy.RemoveChild(children[i]);
                        }
                    }
                    splitNodes.Add(copy);
                }
            }
            return splitNodes;
        }

        /// <summary>
        /// A copy of the node in the form with a child element: a node that already has a child
        /// with the given name is copied as it is; otherwise the listed attributes it carries are
        /// moved into a new child of that name (e p="0" l="4" gives e with pos p="0" l="4").
        /// </summary>
        public static XmlNode ConvertXml(this XmlNode node, string elementName, string[] attributeNames)
        {
            XmlNode converted = node.CloneNode(true);
            if (converted.HasSubElement(elementName))
            {
                return converted;
            }

            XmlElement element = converted.OwnerDocument.CreateElement(elementName);
            foreach (string attributeName in attributeNames)
            {
                XmlAttribute attribute = converted.Attributes[attributeName];
                if (attribute != null)
                {
                    converted.Attributes.Remove(attribute);
                    element.Attributes.Append(attribute);
                }
            }
            converted.AppendChild(element);
            return converted;
        }
    }
}
