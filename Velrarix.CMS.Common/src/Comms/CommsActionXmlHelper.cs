/*
 * Collects the integer id attributes of every device, pbx or server element anywhere in a comms
 * action XML payload, in document order. The element name picks which kind is read.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Velrarix.CMS.Common.Comms
{
    public static class CommsActionXmlHelper
    {
        public static List<int> GetDeviceIdsFromCommsActionData(string xmlData) => GetIdsFromCommsActionData("device", xmlData);

        public static List<int> GetPbxIdsFromCommsActionData(string xmlData) => GetIdsFromCommsActionData("pbx", xmlData);

        public static List<int> GetCloudBaseServerIdsFromCommsActionData(string xmlData) => GetIdsFromCommsActionData("server", xmlData);


        private static List<int> GetIdsFromCommsActionData(string elementName, string xmlData)
        {
            var idList = new List<int>();
            // A null or empty payload yields an empty list and no parse is attempted.
            if (!String.IsNullOrEmpty(xmlData))
            {
                var xmlDoc = new XmlDocument();
                // With no resolver, external entities and DTD references are not fetched while
                // loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlData);

                var xmlNodes = xmlDoc.SelectNodes($"//{elementName}");
                foreach (XmlElement xmlNode in xmlNodes)
                {
                    // A missing or non-numeric id makes int.Parse throw, so one bad element fails
                    // the whole call.
                    idList.Add(int.Parse(xmlNode.GetAttribute("id")));
                }
            }
            return idList;
        }
    }
}
