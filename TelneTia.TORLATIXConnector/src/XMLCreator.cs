/*
 * Turns export template objects into XML strings and back with XmlSerializer, reads and writes
 * those strings as files, and keeps a small startup.dat XML file holding the last used template
 * name. SaveStartupConfig calls CreateConfigFile first, so an empty Configuration root exists
 * before the name element is looked up or added. Most failures are rethrown as Exception with a
 * task-specific message and the original as InnerException. Only errors raised inside
 * deserialization are logged through the errors field and reported as null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace TelneTia.TORLATIXConnector
{
    internal class XMLCreator
    {
        /// <summary>
        /// Joined to a directory by the startup-config methods, so a path of "C:\cfg" gives
        /// "C:\cfg\startup.dat".
        /// </summary>
        private const string STARTUP_FILE_NAME = "startup.dat";
        /// <summary>
        /// Searched with a "//" XPath, which matches the first such element at any depth, not only
        /// directly under the root.
        /// </summary>
        private const string LAST_USED_TEMPLATE_NODE = "LastUsedTemplate";

        /// <summary>
        /// Only DeserializeExportTemplate writes to this log; the other methods rethrow instead.
        /// </summary>
        private ErrorLogs errors = new ErrorLogs();

        /// <summary>
        /// Serializes the export template object to XML.
        /// </summary>
        internal string SerializeExportTemplate(FHExporterSettingsTemplate template)
        {
            MemoryStream memoryStream = null;
            XmlTextWriter xmlWriter = null;

            try
            {
                memoryStream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(typeof(FHExporterSettingsTemplate));
                xmlWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);

                serializer.Serialize(xmlWriter, template);
                UTF8Encoding encoding = new UTF8Encoding();
                // ToArray copies every byte written, including the UTF-8 byte order mark the writer
                // emits, regardless of the stream position, so no rewind is needed before decoding.
                return encoding.GetString(memoryStream.ToArray());
            }
            catch (Exception ex)
            {
                // Any failure, including building the serializer for the type, is wrapped with the
                // original exception kept as InnerException.
                throw new Exception("Serializing export template failed.", ex);
            }
        }

        /// <summary>
        /// Deserializes the XML to the export template object.
        /// </summary>
        internal FHExporterSettingsTemplate DeserializeExportTemplate(string xml)
        {
            MemoryStream memStreamIn = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FHExporterSettingsTemplate));
                UTF8Encoding encoding = new UTF8Encoding();
                // Re-encoding as UTF-8 gives XmlReader bytes to read; a leading byte order mark
                // character, as SerializeExportTemplate produces, becomes the UTF-8 mark that the
                // reader recognises.
                memStreamIn = new MemoryStream(encoding.GetBytes(xml));

                XmlReader xmlReader = XmlReader.Create(memStreamIn);
                // CanDeserialize checks that the root element is the one this serializer expects;
                // a different root yields null without throwing.
                if (serializer.CanDeserialize(xmlReader))
                {
                    return (FHExporterSettingsTemplate)serializer.Deserialize(xmlReader);
                }
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // Errors inside Deserialize arrive as InvalidOperationException; they are logged
                // and mapped to null, so callers get null both for a wrong root and for content
                // that fails to deserialize.
                errors.SaveToErrorLog(ex);
                return null;
            }
            catch (Exception ex)
            {
                // Other failures, such as a null xml argument, are wrapped and rethrown.
                throw new Exception("Deserializing export template failed.", ex);
            }
        }

        /// <summary>
        /// Saves the content of the file to specified path.
        /// </summary>
        internal void SaveFile(string content, string path)
        {
            StreamWriter writer = null;

            try
            {
                // Passing false overwrites an existing file instead of appending; a missing file
                // is created.
                writer = new StreamWriter(path, false);
                writer.Write(content);
            }
            catch (Exception ex)
            {
                throw new Exception("Saving serialized export template failed.", ex);
            }
            finally
            {
                // Closing flushes the buffered text to disk, and the finally block closes the file
                // even when Write throws.
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Loads the file from specified path.
        /// </summary>
        internal string LoadFile(string path)
        {
            StreamReader reader = null;

            try
            {
                reader = new StreamReader(path);
                // Returns the whole file as one string; StreamReader drops a byte order mark it
                // detects.
                return reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                throw new Exception("Loading serialized export template failed.", ex);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Saves the startup configuration.
        /// </summary>
        internal void SaveStartupConfig(string templateName, string path)
        {
            // A null or empty directory makes the save a silent no-op.
            if (string.IsNullOrEmpty(path))
                return;

            try
            {
                string filepath = Path.Combine(path, STARTUP_FILE_NAME);
                // Ensures the file exists with a Configuration root, so DocumentElement below is
                // not null when the element must be appended.
                CreateConfigFile(filepath);

                XmlDocument doc = new XmlDocument();
                // With a null resolver, Load does not fetch external entities or DTDs referenced
                // by the file.
                doc.XmlResolver = null;
                doc.Load(filepath);

                XmlNode node = doc.SelectSingleNode("//" + LAST_USED_TEMPLATE_NODE);
                if (node == null)
                {
                    // The new element has no namespace and is appended as the last child of the
                    // root.
                    node = doc.CreateNode(XmlNodeType.Element, LAST_USED_TEMPLATE_NODE, null);

                    node.InnerText = templateName;
                    doc.DocumentElement.AppendChild(node);
                }
                else
                {
                    node.InnerText = templateName;
                }
                // Written back over the same file.
                doc.Save(filepath);
            }
            catch (Exception ex)
            {
                throw new Exception("Saving the startup configuration was unsuccessful.", ex);
            }
        }

        /// <summary>
        /// Loads the startup configuration.
        /// </summary>
        internal string LoadStartupConfig(string path)
        {
            // Null is returned for a null or empty path, a missing file, or a missing element, so
            // callers can treat all three as having no last template.
            if (string.IsNullOrEmpty(path))
                return null;

            try
            {
                string filepath = Path.Combine(path, STARTUP_FILE_NAME);
                if (!File.Exists(filepath))
                    return null;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(filepath);

                XmlNode node = doc.SelectSingleNode("//" + LAST_USED_TEMPLATE_NODE);
                if (node == null)
                    return null;

                // Returns the value of the element's first child, which is the text node that
                // SaveStartupConfig's InnerText assignment created.
                return node.FirstChild.Value;
            }
            catch (Exception ex)
            {
                throw new Exception("Loading the startup configuration was unsuccessful.", ex);
            }
        }

        /// <summary>
        /// Creates the configuration file at the specified path if it does not exist.
        /// </summary>
        private void CreateConfigFile(string path)
        {
            StreamWriter writer = null;
            XmlTextWriter xWriter = null;

            try
            {
                // An existing file is left untouched, so its contents, including a saved template
                // name, survive repeated saves.
                if (File.Exists(path))
                    return;

                writer = new StreamWriter(path, false);
                xWriter = new XmlTextWriter(writer);

                xWriter.Formatting = Formatting.Indented;
                xWriter.Indentation = 3;

                xWriter.WriteStartDocument();
                // Produces an XML declaration and an empty Configuration root, indented three
                // spaces per level.
                xWriter.WriteStartElement("Configuration");
                xWriter.WriteEndElement();
                xWriter.Flush();
            }
            catch (Exception ex)
            {
                throw new Exception("Creating startup configuration file was unsuccessful.", ex);
            }
            finally
            {
                // Closing the XML writer also closes the StreamWriter it wraps; the second Close
                // then has no further effect.
                if (xWriter != null)
                    xWriter.Close();
                if (writer != null)
                    writer.Close();
            }
        }
    }
}
