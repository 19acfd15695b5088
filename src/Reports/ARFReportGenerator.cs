/*
 * Turns an array of ARFReportData records into one XML document. Each record becomes a
 * reportObject carrying a device ID, realm, host name, IP, MAC and OS platform. All reportObjects
 * are nested in an AssessmentReport inside a WS-Notification Notify message whose topic is
 * assetdata.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using ZentaTia.Helpers;


namespace ZentaTia.Reports;

public class ARFReportGenerator
{

	public XDocument GenerateXmlReport(ARFReportData[] reportData)
	{
		// Only wsnt is bound to a prefix, on the root. LINQ to XML writes the declarations for
		// these other namespaces where their elements appear.
		XNamespace ar = "http://metadata.dod.mil/mdr/ns/netops/shared_data/assessment_report/0.41";
		XNamespace device = "http://metadata.dod.mil/mdr/ns/netops/shared_data/device/0.41";
		XNamespace cpe = "http://scap.nist.gov/schema/cpe-record/0.1";
		XNamespace cndc = "http://metadata.dod.mil/mdr/ns/netops/net_defense/cnd-core/0.41";
		XNamespace wsnt = "http://docs.oasis-open.org/wsn/b-2";

		// One reportObject per record, in input order. An empty array gives an empty
		// AssessmentReport, and a null array makes Select throw. ToArray runs the projection here,
		// so each timestamp is the UTC time its element was built.
		var reportObjects = reportData.Select(data => new XElement(ar + "reportObject",
			new XElement(ar + "device",
				new XAttribute("timestamp", DateTime.UtcNow.ToString("o")),
				new XElement(device + "device_ID",
					new XElement(cndc + "resource"),
					new XElement(cndc + "record_identifier", GuidGenerator.CreateGuidFromHostname(data.Hostname).ToString())
				),
				new XElement(device + "identifiers",
					new XElement(device + "FQDN",
						new XAttribute("source", "DNS"),
						new XElement(device + "realm", (Object)GetFQDNinfo.GetDomainFromFQDN(data.FQDN)),
						new XElement(device + "host_name", data.Hostname)
					)
				),
				new XElement(device + "configuration",
					new XElement(device + "network_configuration",
						new XElement(device + "network_interface_ID", data.IP),
						new XElement(device + "host_network_data",
							new XElement(device + "connection_mac_address", data.MAC),
							new XElement(device + "connection_ip", new XElement(cndc + "IPv4", data.IP))
						)
					),
					new XElement(device + "cpe_inventory",
						new XElement(device + "cpe_record",
							new XElement(cpe + "platformName",
								new XElement(cpe + "assessedName",
									new XAttribute("name", string.IsNullOrEmpty(data.OS) ? string.Empty : "cpe:/o:" + data.OS)
								)
							)
						)
					)
				)
			)
		)).ToArray();

		// The Topic uses the Simple dialect, and the Message wraps every reportObject built above.
		return new XDocument(
			new XElement(wsnt + "Notify",
				new XAttribute(XNamespace.Xmlns + "wsnt", wsnt.NamespaceName),
				new XElement(wsnt + "NotificationMessage",
					new XElement(wsnt + "Topic", new XAttribute("Dialect", "http://docs.oasis-open.org/wsn/t-1/TopicExpression/Simple"), "assetdata"),
					new XElement(wsnt + "Message",
						new XElement(ar + "AssessmentReport",
							reportObjects
						)
					)
				)
			)
		);
	}
}

public class ARFReportData
{
	public string FQDN { get; set; }
	/// <summary>
	/// Feeds both host_name and the GUID written as record_identifier.
	/// </summary>
	public string Hostname { get; set; }
	public string IP { get; set; }
	public string MAC { get; set; }
	public string STIGID { get; set; }
	/// <summary>
	/// Becomes the CPE assessedName with a cpe:/o: prefix, e.g. microsoft:windows_10 gives
	/// cpe:/o:microsoft:windows_10. Null or empty gives an empty name attribute.
	/// </summary>
	public string OS { get; set; }
}
