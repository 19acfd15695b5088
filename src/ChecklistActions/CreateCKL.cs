/*
 * Builds XML checklist documents from benchmark files in the library folder by running each one
 * through a compiled XSLT stylesheet loaded from an embedded resource. Each transform gets the
 * file name, two new GUIDs, a fixed marking and two classification strings taken from the file's
 * xml-stylesheet processing instruction. Callers get the stylesheet from cklXSLT and pass it to
 * TransformCKLXDOC for one file or to TransformMultipleCKL for several. Errors thrown by the
 * transform are shown in a message box instead of being passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace ZentaTia.ChecklistActions
{
    class CreateCKL
    {
        /// <summary>
        /// The first file is transformed into the result document. For each later file, only its
        /// iSTIG elements are appended, so the header and target data come from the first file
        /// alone. Each file gets its own uuid and stiguuid. If the first result has no STIGS
        /// element, later files are still transformed but nothing is added.
        /// </summary>
        public XDocument TransformMultipleCKL(List<string> inXMLs, XslCompiledTransform xslt)
        {
            string stiglibpath = filePathFunctions.stiglibPath();
            string inXML = inXMLs[0];
            // Path.Combine returns the second argument unchanged when it is rooted, so an absolute
            // path in the list skips the library folder.
            inXML = Path.Combine(stiglibpath, inXML);
            using (var sw = new StringWriter())
            {
                TransformSingleFile(inXML, sw, xslt);
                XDocument newCKL = XDocument.Parse(sw.ToString());
                for (int i = 1; i < inXMLs.Count; i++)
                {
                    string secondXML = inXMLs[i];
                    secondXML = Path.Combine(stiglibpath, secondXML);

                    using (var sw2 = new StringWriter())
                    {
                        TransformSingleFile(secondXML, sw2, xslt);
                        XDocument newCKL2 = XDocument.Parse(sw2.ToString());

                        XElement stigs = newCKL.Root.Element("STIGS");
                        if (stigs != null)
                        {
                            stigs.Add(newCKL2.Root.Element("STIGS").Elements("iSTIG"));
                        }
                    }
                }

                return newCKL;
            }
        }

        /// <summary>
        /// Sets the XSLT parameters for one file and writes the transform output into outWriter;
        /// the caller parses what was written. Only the file-name part of the path is passed as
        /// fname. An exception is shown and swallowed here, so outWriter can be left empty or
        /// partly written.
        /// </summary>
        private void TransformSingleFile(string inXML, TextWriter outWriter, XslCompiledTransform xslt)
        {
            var inFileName = Path.GetFileName(inXML);
            var xslArg = new XsltArgumentList();
            xslArg.AddParam("fname", "", inFileName);

            var uuid = Guid.NewGuid().ToString();
            xslArg.AddParam("uuid", "", uuid);

            var stiguuid = Guid.NewGuid().ToString();
            xslArg.AddParam("stiguuid", "", stiguuid);

            string href = getSTIGhref(inXML);
            string Marking = "CUI";
            string classification = getClassification(href, "classification");
            string classmark = getClassification(href, "class");

            xslArg.AddParam("marking", "", Marking);
            xslArg.AddParam("classification", "", classification);
            xslArg.AddParam("classmark", "", classmark);

            XmlWriterSettings settings = cklXMLWriterSettings();

            try
            {
                using (XmlWriter writer = XmlWriter.Create(outWriter, settings))
                {
                    xslt.Transform(inXML, xslArg, writer);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Possible creation of duplicate file. Since this file has already been created, this STIG will not be processed again. \r\n " + ex);
            }
        }

        /// <summary>
        /// Returns the parsed transform output, or null when the transform throws. fname is set
        /// before the library path is prepended, so it gets the name exactly as the caller passed
        /// it.
        /// </summary>
        public XDocument TransformCKLXDOC( string inXML, XslCompiledTransform xslt)
         {
            var xslArg = new XsltArgumentList();
            xslArg.AddParam("fname", "", inXML);
            inXML = Path.Combine(filePathFunctions.stiglibPath(), inXML);
            
            var uuid = Guid.NewGuid().ToString();
            xslArg.AddParam("uuid", "", uuid);

            var stiguuid = Guid.NewGuid().ToString();
            xslArg.AddParam("stiguuid", "", stiguuid);

            string Marking = "CUI";
            string href = getSTIGhref(inXML);
            string classification=getClassification(href, "classification");
            string classmark = getClassification(href, "class");

            xslArg.AddParam("marking", "", Marking);
            xslArg.AddParam("classification", "", classification);
            xslArg.AddParam("classmark", "", classmark);

            XmlWriterSettings settings = cklXMLWriterSettings();
            try
            {
                using (StringWriter outWriter = new StringWriter())
                {
                    using (XmlWriter writer = XmlWriter.Create(outWriter, settings))
                    {
                        xslt.Transform(inXML, xslArg, writer);

                        return XDocument.Parse(outWriter.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Possible creation of duplicate file. Since this file has already been created, this STIG will not be processed again. \r\n " + ex);
                return null;
            }
        }

        /// <summary>
        /// Output is tab-indented, and the false argument to UTF8Encoding leaves out the byte-order
        /// mark.
        /// </summary>
        public static XmlWriterSettings cklXMLWriterSettings()
        {
			var filesettings = new XmlWriterSettings()
            {
                Indent = true,
                Encoding = new UTF8Encoding(false),
                IndentChars = "\t"
            };
            return filesettings;
        }
        /// <summary>
        /// The stream and reader are disposed once Load has compiled the stylesheet into the
        /// returned object.
        /// </summary>
        public static XslCompiledTransform cklXSLT()
        {
            var xslTransform = new XslCompiledTransform();
			using (Stream xccdf = typeof(ZentaTia.Properties.Resources).Assembly.GetManifestResourceStream("ZentaTia.Resources.XCCDFtransform1.xslt"))
			using (var reader = XmlReader.Create(xccdf))
			{
                xslTransform.Load(reader);
				return xslTransform;
			}
        }

        /// <summary>
        /// Returns the href of the document-level xml-stylesheet instruction. The instruction's
        /// value is pseudo-attribute text, so wrapping it as &lt;pi .../&gt; lets the reader parse
        /// it as ordinary attributes. When there is no instruction, the default name contains
        /// unclass.
        /// </summary>
        private static string getSTIGhref(string stig)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(stig);
            XmlNode pi = xdoc.SelectSingleNode("processing-instruction('xml-stylesheet')");
            if (pi != null)
            {
                XmlElement psuedoelement = (XmlElement)xdoc.ReadNode(XmlReader.Create(new StringReader("<pi " + pi.Value + "/>")));
                return psuedoelement?.GetAttribute("href");
            }

            return "STIG_unclass.xsl";
        }
        /// <summary>
        /// Mark "classification" selects the long label and "class" the short one. The default is
        /// UNCLASSIFIED. Because cui is tested after unclass, an href containing both gives CUI.
        /// Matching is case-sensitive, so STIG_unclass.xsl with mark class gives Unclass.
        /// </summary>
        private static string getClassification(string href, string mark)
        {
            string classification = "UNCLASSIFIED";
			if (href.Contains("unclass"))
			{
				if (mark == "classification")
				{
					classification = "UNCLASSIFIED"; ;
				}
				if (mark  == "class")
				{
					classification = "Unclass";
				}
			}
			if (href.Contains("cui"))
			{
                if (mark == "classification")
                {
                    classification = "CUI"; ;
                }
                if (mark == "class")
                {
                    classification = "CUI";
                }
            }
			return classification;
        }
    }
}
