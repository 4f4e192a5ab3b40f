using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace Velrarix.CMS.RequestBuilding.XmlFiles.ICS
{
    /// <summary>
    /// One ICS configuration file: the rows of its table under a root element named after the
    /// file (Users for Users.xml), after a LastChanged element. Each row is an element named after
    /// the table with one child element per column; null columns are left out.
    /// </summary>
    internal class ICSFileBuilder : IFileBuilder
    {
        private readonly string _rootElement;
        private readonly DataTable _dataTable;

        public ICSFileBuilder(string rootElement, DataTable dataTable)
        {
            _rootElement = rootElement;
            _dataTable = dataTable;
        }

        public string Build()
        {
            var settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                Indent = true
            };

            using (var stream = new MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(stream, settings))
                {
                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement(_rootElement);
                    xmlWriter.WriteElementString("LastChanged", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local));

                    if (_dataTable != null)
                    {
                        string rowElement = XmlConvert.EncodeLocalName(_dataTable.TableName);
                        foreach (DataRow row in _dataTable.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted)
                            {
                                continue;
                            }

                            xmlWriter.WriteStartElement(rowElement);
                            foreach (DataColumn column in _dataTable.Columns)
                            {
                                object value = row[column];
                                if (value == null || value == DBNull.Value)
                                {
                                    continue;
                                }
                                xmlWriter.WriteStartElement(XmlConvert.EncodeLocalName(column.ColumnName));
                                xmlWriter.WriteValue(value is byte[] bytes ? Convert.ToBase64String(bytes) : value);
                                xmlWriter.WriteEndElement();
                            }
                            xmlWriter.WriteEndElement();
                        }
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                }

                return new UTF8Encoding(false).GetString(stream.ToArray());
            }
        }
    }
}
