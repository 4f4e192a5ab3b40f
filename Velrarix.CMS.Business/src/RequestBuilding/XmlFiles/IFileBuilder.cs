/*
 * A Build method with no parameters returns the built result as one string.
 */
using System.IO.Compression;
using System.Net.Security;

using System.Xml.XPath;

namespace Velrarix.CMS.RequestBuilding.XmlFiles
{
    internal interface IFileBuilder
    {
        string Build();
    }
}
