using System.Runtime;
using System.Xml;

namespace ZentaTia.Services
{
    internal class TestplanFile
    {
        /// <summary>
        /// Writes the empty test-plan skeleton, creating or overwriting the file at filepath. The
        /// folder must already exist, or XmlWriter.Create throws.
        /// </summary>
        public static void CreateTestplanFile(string filepath)
        {
            //format doc
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = true,
                Encoding = new System.Text.UTF8Encoding(encoderShouldEmitUTF8Identifier: false)
            };

            // Create an XmlWriter and pass the settings
            XmlWriter writer = XmlWriter.Create(@filepath, settings);
            // Start the XML document
            writer.WriteStartDocument();

            // This comment comes before the root element, so it sits in the prolog right after the
            // XML declaration.
            writer.WriteComment("Test plan created by STIGrevolution");

            // Start the XML root element
            writer.WriteStartElement("testplan");

            //Write the systeminfo node
            writer.WriteStartElement("systeminfo");
            // node 1
            writer.WriteStartElement("systemname");
            // Elements with no content are written as self-closing tags, for example <systemname
            // />.
            writer.WriteEndElement(); // End node 1
            // node 2
            writer.WriteStartElement("acronym");
            writer.WriteEndElement(); // End node 2
            // node 3
            writer.WriteStartElement("emassid");
            writer.WriteEndElement(); // End node 3
            // node 4
            writer.WriteStartElement("location");
            writer.WriteEndElement(); // End node 4
            writer.WriteEndElement(); // End systeminfo
            //Write the testeventinfo node
            writer.WriteStartElement("testeventinfo");
            //node 1
            writer.WriteStartElement("sampling");
            writer.WriteEndElement(); // end sampling
            writer.WriteEndElement(); // end test event info

            //Write the hosts node
            writer.WriteStartElement("hosts");
            writer.WriteEndElement(); // end hosts

            //Write the exceptions node
            writer.WriteStartElement("exceptions");
            writer.WriteEndElement(); // end exceptions

            // Each WriteEndElement closes the most recently opened element. This closes testplan
            // only while every start above has its matching end.
            writer.WriteEndElement(); // end testplan
            writer.WriteEndDocument();

            // Flush and Finalize the writer
            writer.Flush();
            writer.Close();
        }
    }
}
