using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia;

internal class saveCKLvalue
{
    public static async Task saveValue(UltraGridRow row, string column)
    {
        if (row.Cells["Source"].Text == "Assured Compliance Assessment Solution (ACAS)") return;

        var file = row.Cells["Filename"].Text;
        if (file == string.Empty) return;
        var ruleID = row.Cells["RuleID"].Text;
        var xNode = string.Empty;

        switch (column)
        {
            case "Status":
                xNode = "STATUS";
                break;
            case "Finding Details":
                xNode = "FINDING_DETAILS";
                break;
            case "Finding Comments":
                xNode = "COMMENTS";
                break;
        }

        if (string.IsNullOrEmpty(xNode)) return;
        try
        {

            var doc = XDocument.Load(file);
            var value = doc.Descendants("VULN").Elements("STIG_DATA")
                .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                .Single(i => i.Element("ATTRIBUTE_DATA")?.Value == ruleID).Parent.Element(xNode);
            value.Value = row.Cells[column].Text;

            try
            {
                var settings = ChecklistActions.CreateCKL.cklXMLWriterSettings();

                using (var writer = XmlWriter.Create(file, settings))
                {
                    doc.Save(writer);
                }
            }
            catch (FileNotFoundException)
            {
                {
                    MessageBox.Show(
                        "File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + file,
                        "File Error");
                }
            }
        }
        catch (FileNotFoundException)
        {
            {
                MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + file,
                    "File Error");
            }
        }
    }
}
