/*
 * Wraps a single XmlDocument holding a message whose fields are named elements such as M_ACTION
 * and M_ID. A message can be parsed from a string or SqlXml, or built empty with an M root
 * element. Getters return the inner XML of the first element with the given tag anywhere in the
 * tree, or null when none exists. Setters update that first match, or append a new text element
 * under the root when there is none. GetXMLString serialises the current document.
 */
using System;
using System.Xml;
using System.IO;
using System.Data.SqlTypes;

namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    public class XMLMessage
    {
        /// <summary>
        /// Every accessor works on this one document, and the XmlDocument property hands out the
        /// same live instance.
        /// </summary>
        private XmlDocument _document = new XmlDocument();

        public XMLMessage(string xml)
        {
            _document.LoadXml(xml);
        }
        public XMLMessage()
        {
            // Root element M; CreateElementValue appends to the document element, which this root
            // is.
            XmlElement xmlElement = _document.CreateElement("M");
            _document.AppendChild(xmlElement);
        }
        public XMLMessage(SqlXml xml)
        {
            XmlReader reader = xml.CreateReader();
            // Skips any declaration, comments or whitespace so that Load starts at the root
            // element.
            reader.MoveToContent();
            _document.Load(reader);
        }

        public string Action
        {
            get
            {
                string value = null;
                // value stays null when the element is absent, so the property returns null rather
                // than an empty string.
                GetFirstElementValue("M_ACTION", ref value);
                return value;
            }
            // On a parsed message this may update an existing M_ACTION element nested anywhere,
            // not only one directly under the root.
            set { SetCreateElementValue("M_ACTION", value); }
        }
        public string Direction
        {
            get
            {
                string value = null;
                GetFirstElementValue("M_DIRECTION", ref value);
                return value;
            }
            set { SetCreateElementValue("M_DIRECTION", value); }
        }
        public string ID
        {
            get
            {
                string value = null;
                GetFirstElementValue("M_ID", ref value);
                return value;
            }
            set { SetCreateElementValue("M_ID", value); }
        }
        public string Status
        {
            get
            {
                string value = null;
                GetFirstElementValue("M_STATUS", ref value);
                return value;
            }
            set { SetCreateElementValue("M_STATUS", value); }
        }
        public string MacAddress
        {
            get
            {
                string value = null;
                GetFirstElementValue("MAC1_ADDRESS", ref value);
                return value;
            }
        }
        public string IPAddress
        {
            get
            {
                string value = null;
                GetFirstElementValue("IP_ADDRESS", ref value);
                return value;
            }
        }

        public string IP6Address
        {
            get
            {
                string value = null;
                GetFirstElementValue("IP6_ADDRESS", ref value);
                return value;
            }				
        }

        public bool GetFirstElementValue(string element, ref string value)
        {
            bool bFound = false;
            XmlNodeList nodeList;
            // GetElementsByTagName searches the whole document in document order, so the first
            // element with that name wins at any depth.
            nodeList = _document.GetElementsByTagName(element);
            if (nodeList.Count > 0)
            {
                // InnerXml returns markup, so a stored "a&b" comes back as "a&amp;b".
                value = nodeList.Item(0).InnerXml;
                bFound = true;
            }
            return bFound;
        }

        public bool SetFirstElementValue(string element, string value)
        {
            bool bSet = false;
            XmlNodeList nodeList;
            nodeList = _document.GetElementsByTagName(element);
            if (nodeList.Count > 0)
            {
                // Assigning InnerXml parses value as XML markup, whereas CreateElementValue stores
                // it as a text node.
                nodeList.Item(0).InnerXml = value;
                bSet = true;
            }
            return bSet;
        }

        public void CreateElementValue(string element, string value)
        {
            // create a new element and add it to the _document
            XmlElement XMLelement = _document.CreateElement(element);
            // A text node is escaped when the document is written out, so "<" in value becomes
            // "&lt;".
            XmlText txtValue = _document.CreateTextNode(value);
            XMLelement.AppendChild(txtValue);
            // Appends to the document element, so a leading XML declaration is skipped.
            _document.DocumentElement.AppendChild(XMLelement);
        }

        public void SetCreateElementValue(string element, string value)
        {
            // set the value of the element, if it doesn't exist - create it
            if (SetFirstElementValue(element, value) != true)
            {
                // Runs only when no element with that name exists anywhere in the document.
                CreateElementValue(element, value);
            }
        }

        /// <summary>
        /// For the given element names try to find the relevent node.
        /// </summary>
        /// <param name="string1">Parent element name</param>
        /// <param name="string2">Child element name</param>
        /// <param name="string3">Grandchild element name</param>
        /// <param name="outvalue">The inner xml value if it exists</param>
        /// <returns>If the node was found</returns>
        public bool GetSingleNodeValue(string string1, string string2, string string3, ref string outvalue)
        {
            bool bFound = false;
            string XPathExpression = string.Empty;
            string arrow = "/";

            // build the XPath expression
            if ((string1 != string.Empty) && (string2 != string.Empty) && (string3 != string.Empty))
            {
                // For example, "M", "M_ACTION" and "X" produce "/M/M_ACTION/X".
                XPathExpression = arrow + string1 + arrow + string2 + arrow + string3;
            }
            else if ((string1 != string.Empty) && (string2 != string.Empty))
            {
                // For example, "M" and "M_ACTION" with an empty third name produce "/M/M_ACTION".
                XPathExpression = arrow + string1 + arrow + string2;
            }
            else if ((string1 != string.Empty))
            {
                XPathExpression = arrow + string1;
            }

            // When the first name is empty, no path is built and the method returns false without
            // querying.
            if (XPathExpression != string.Empty)
            {
                // get the node
                XmlNode node = null;
                // The path is absolute from the document root, and only the first matching node is
                // used.
                node = _document.SelectSingleNode(XPathExpression);
                if (node != null)
                {
                    // outvalue is left unchanged when nothing matches.
                    outvalue = node.InnerXml;
                    bFound = true;
                }
            }
            return bFound;
        }

        public XmlNodeList GetEntryNodes(string rawPath)
        {
            // With no arguments, string.Format turns "{{" into "{" and throws FormatException on a
            // lone brace.
            string xPathString = string.Format(rawPath);
            return this.XmlDocument.SelectNodes(xPathString);
        }

        public string GetXMLString()
        {
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlTW = new XmlTextWriter(stringWriter);
            // The output is written unindented. A message built by the default constructor with
            // Action "CloseSocket" yields "<M><M_ACTION>CloseSocket</M_ACTION>...</M>".
            _document.WriteTo(xmlTW);
            return stringWriter.ToString();
        }

        /// <summary>
        /// Changes made through the returned document are seen by all of the getters and setters
        /// above.
        /// </summary>
        public XmlDocument XmlDocument
        {
            get
            {
                return _document;
            }
        }
    }
}
