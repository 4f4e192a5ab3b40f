/*
 * Wraps the output of another file builder in an EMB_FILE element headed by an EMB_FILENAME
 * element. EmbeddedFileBuilder also writes an EMB_FILESIZE element between the name and the
 * contents, while EmbeddedFileBuilder_NoSize leaves it out. Both wrappers call the inner builder
 * only when their own Build runs.
 */
using System.Text;

namespace Velrarix.CMS.RequestBuilding.XmlFiles
{
    internal class EmbeddedFileBuilder : IFileBuilder
    {
        private string _fileName;
        private IFileBuilder _fileBuilder;

        public EmbeddedFileBuilder(string fileName, IFileBuilder fileBuilder)
        {
            _fileName = fileName;
            _fileBuilder = fileBuilder;
        }

        string IFileBuilder.Build()
        {
            string fileContents = _fileBuilder.Build();

            // The size is the UTF-8 byte count of the inner contents alone, not a character count
            // and not including the wrapper tags: "ab" gives 2, and "é" is one character but gives
            // 2.
            int contentsSize = Encoding.UTF8.GetByteCount(fileContents);

            StringBuilder embeddedFileBuilder = new StringBuilder();

            embeddedFileBuilder.Append("<EMB_FILE>");
            embeddedFileBuilder.AppendFormat("<EMB_FILENAME>{0}</EMB_FILENAME>", _fileName);
            embeddedFileBuilder.AppendFormat("<EMB_FILESIZE>{0}</EMB_FILESIZE>", contentsSize);
            embeddedFileBuilder.Append(fileContents);
            embeddedFileBuilder.Append("</EMB_FILE>");

            return embeddedFileBuilder.ToString();
        }
    }

    internal class EmbeddedFileBuilder_NoSize : IFileBuilder
    {
        private string _fileName;
        private IFileBuilder _fileBuilder;

        public EmbeddedFileBuilder_NoSize(string fileName, IFileBuilder fileBuilder)
        {
            _fileName = fileName;
            _fileBuilder = fileBuilder;
        }

        string IFileBuilder.Build()
        {
            StringBuilder embeddedFileBuilder = new StringBuilder();

            embeddedFileBuilder.Append("<EMB_FILE>");
            embeddedFileBuilder.AppendFormat("<EMB_FILENAME>{0}</EMB_FILENAME>", _fileName);
            // The inner builder runs here, in the middle of the wrapper, so its output lands
            // between EMB_FILENAME and the closing EMB_FILE tag.
            embeddedFileBuilder.Append(_fileBuilder.Build());
            embeddedFileBuilder.Append("</EMB_FILE>");

            return embeddedFileBuilder.ToString();
        }
    }
}
