/*
 * Builds an Infragistics peek popup from the help.xml resource embedded in the application
 * assembly. The whole XML is read on each call, and the first helpitem whose id attribute equals
 * idnum supplies the caption and the body text. Fonts and colours come from the application's
 * saved settings. The background, text and border colours are set even when no item matches.
 */
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ZentaTia
{
    internal class classPopupHelp
    {
        public static UltraPeekPopup popupHelp(string idnum)
        {
            UltraPeekPopup popup = new UltraPeekPopup();
            using (Stream helpFile = typeof(Properties.Resources).Assembly
                        .GetManifestResourceStream("ZentaTia.Resources.help.xml"))
            using (XmlReader reader = XmlReader.Create(helpFile))
            {
                // Items without an id attribute compare as null and are skipped; with duplicate
                // ids, only the first one is used.
                XElement helpItem = XDocument.Load(reader)
                    .Descendants("helpitem")
                    .FirstOrDefault(i => i.Attribute("id")?.Value == idnum);
                if (helpItem != null)
                {
                    // A missing caption or body element yields null rather than an exception.
                    string captionText = helpItem.Element("caption")?.Value;
                    string bodyText = helpItem.Element("body")?.Value;
                    // A maximum height of 0 means no height limit, so the text wraps at 240 pixels
                    // and the label grows downward.
                    UltraFormattedLinkLabel label = new UltraFormattedLinkLabel
                    {
                        Value = bodyText,
                        WrapText = true,
                        AutoSize = true,
                        MaximumSize = new System.Drawing.Size(240, 0),
                        Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Regular),
                        ForeColor = Properties.Settings.Default.ColorChecklistText,

                    };

                    popup.Caption = captionText;
                    popup.CaptionAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
                    // The caption is two points larger than the body, for example 9pt body text
                    // gives an 11pt caption.
                    popup.CaptionAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints + 2;
                    popup.CaptionAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    popup.Content = label;
                }
                // If no item matched, this returns a popup with no caption or content, and only
                // these colours are set.
                popup.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                popup.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
                popup.Appearance.BorderColor = Properties.Settings.Default.ColorChecklistText;
                return popup;
            }


        }
    }
}
