using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// One compiled stylesheet. It is loaded once, from the resource embedded in this assembly
    /// under location + "." + file, or, when the OverrideFolderForTransformFiles setting names a
    /// folder, from the file of the same name in that folder.
    /// </summary>
    internal class XmlTransformHelper
    {
        private XslCompiledTransform _transform;

        public XmlTransformHelper(string transformFile, string transformFileLocation)
        {
            _transform = new XslCompiledTransform();

            string overrideFolder = Velrarix.CMS.Business.Properties.Settings.Default.OverrideFolderForTransformFiles;
            if (!string.IsNullOrEmpty(overrideFolder))
            {
                _transform.Load(Path.Combine(overrideFolder, transformFile));
            }
            else
            {
                using (Stream stream = typeof(XmlTransformHelper).Assembly.GetManifestResourceStream(transformFileLocation + "." + transformFile))
                using (XmlReader reader = XmlReader.Create(stream))
                {
                    _transform.Load(reader);
                }
            }
        }

        /// <summary>
        /// Returns the transformed document as a new document; the given one is left unchanged.
        /// </summary>
        public XmlDocument Transform(XmlDocument xmlDocument)
        {
            XmlDocument result = new XmlDocument();
            using (XmlWriter writer = result.CreateNavigator().AppendChild())
            {
                _transform.Transform(xmlDocument, writer);
            }

            return result;
        }

        /// <summary>
        /// Replaces the given XML text with the transformed text, written as the stylesheet's
        /// output element says.
        /// </summary>
        public void Transform(ref string xml)
        {
            using (StringReader stringReader = new StringReader(xml))
            using (XmlReader reader = XmlReader.Create(stringReader))
            using (StringWriter stringWriter = new StringWriter())
            {
                _transform.Transform(reader, null, stringWriter);
                xml = stringWriter.ToString();
            }
        }
    }
}
