/*
 * Builds an XML results document from a set of rule check results. GenerateReport wraps a
 * notification envelope around a results package. GenerateBenchmarkElements makes one benchmark
 * element per distinct Source, holding one ruleResult element per result, and
 * GenerateDeviceRecordElements lists each result's GUIDs as deviceRecord entries. The helper
 * methods are lazy iterators, but the XElement constructors enumerate them at once, so the input
 * is read during the GenerateReport call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

public class ASRReportGenerator
{
    public XDocument GenerateReport(IEnumerable<StigResult> results)
    {
        var wsnt = XNamespace.Get("http://docs.oasis-open.org/wsn/b-2");
        var wsa = XNamespace.Get("http://www.w3.org/2005/08/addressing");
        var tv = XNamespace.Get("http://metadata.dod.mil/mdr/ns/netops/shared_data/tagged_value/0.41");
        var cndc = XNamespace.Get("http://metadata.dod.mil/mdr/ns/netops/net_defense/cnd-core/0.41");
        var summRes = XNamespace.Get("http://metadata.dod.mil/mdr/ns/netops/net_defense/summary_res/0.41");
        var xsi = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");

        // The xmlns attributes fix the prefixes used on output; cndc and summRes are declared on
        // ResultsPackage, so their scope is that subtree only.
        var report = new XElement(wsnt + "Notify",
            new XAttribute(XNamespace.Xmlns + "xsi", xsi.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "wsnt", wsnt.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "wsa", wsa.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "tagged_value", tv.NamespaceName),
            new XElement(wsnt + "NotificationMessage",
                new XElement(wsnt + "Message",
                    new XElement(summRes + "ResultsPackage",
                        new XAttribute(XNamespace.Xmlns + "cndc", cndc.NamespaceName),
                        new XAttribute(XNamespace.Xmlns + "summRes", summRes.NamespaceName),
                        GenerateBenchmarkElements(results, summRes, cndc)
                    )
                )
            )
        );

        // Passing null for standalone means no standalone attribute is written in the declaration.
        return new XDocument(new XDeclaration("1.0", "utf-8", null), report);
    }

    private IEnumerable<XElement> GenerateBenchmarkElements(IEnumerable<StigResult> results, XNamespace summRes, XNamespace cndc)
    {
        // GroupBy keeps keys in first-appearance order and results in input order within each
        // group. A null Source forms its own group and gives an empty record_identifier. Empty
        // input yields no benchmark, leaving ResultsPackage empty.
        var groupedResults = results.GroupBy(r => r.Source);
        foreach (var group in groupedResults)
        {
            var benchmarkElement = new XElement(summRes + "benchmark",
                new XElement(summRes + "benchMarkID",
                    new XElement(cndc + "resource", "STIG_CHECKLIST_RESULTS"),
                    new XElement(cndc + "record_identifier", group.Key)
                ),
                group.Select(result => GenerateRuleResultElement(result, summRes, cndc))
            );
            yield return benchmarkElement;
        }
    }

    private XElement GenerateRuleResultElement(StigResult result, XNamespace summRes, XNamespace cndc)
    {
        // Matching is exact and case-sensitive, so "open" or a null Status falls through to
        // "unknown".
        string ruleResult = result.Status switch
        {
            "NotAFinding" => "pass",
            "Open" => "fail",
            "Not_Reviewed" => "notchecked",
            "Not_Applicable" => "notapplicable",
            _ => "unknown"
        };


        // RuleId must not be null, because XAttribute rejects a null value. RecordIdentifiers must
        // not be null either. The count equals the list length, duplicates included; for example,
        // two identical GUIDs give count 2 and two deviceRecord elements.
        var ruleResultElement = new XElement(summRes + "ruleResult",
            new XAttribute("ruleID", result.RuleId),
            new XAttribute("ruleResult", ruleResult),
            new XElement(summRes + "ident", result.RuleId),
            new XElement(summRes + "ruleComplianceItem",
                new XAttribute("ruleResult", ruleResult),
                new XElement(summRes + "result",
                    new XAttribute("count", result.RecordIdentifiers.Count),
                    GenerateDeviceRecordElements(result.RecordIdentifiers, summRes)
                )
            )
        );

        return ruleResultElement;
    }

    private IEnumerable<XElement> GenerateDeviceRecordElements(IEnumerable<Guid> recordIdentifiers, XNamespace summRes)
    {
        // Iterate through all Guids to generate device records
        foreach (var applicableHostGuid in recordIdentifiers)
        {
            // Guid.ToString() uses the hyphenated format with lowercase hex digits.
            yield return new XElement(summRes + "deviceRecord",
                new XAttribute("record_identifier", applicableHostGuid.ToString())
            );
        }
    }
}


public class StigResult
{
    public string Source { get; set; }
    public string RuleId { get; set; } // STIG rule ID
    public string Status { get; set; } // NotAFinding, Open, Not_Reviewed, Not_Applicable
    /// <summary>
    /// The list starts empty, so a result with no hosts gives count 0 and no deviceRecord elements.
    /// </summary>
    public List<Guid> RecordIdentifiers { get; set; } = new List<Guid>(); // Host identifiers or GUIDs
}
