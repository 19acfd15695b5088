<?xml version="1.0" encoding="utf-8"?>
<!-- Turns an XCCDF 1.1 benchmark into a blank .ckl checklist (every rule Not_Reviewed). -->
<xsl:stylesheet version="1.0"
    xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:x="http://checklists.nist.gov/xccdf/1.1"
    xmlns:dc="http://purl.org/dc/elements/1.1/"
    exclude-result-prefixes="x dc">

  <xsl:output method="xml" indent="yes"/>

  <xsl:param name="fname"/>
  <xsl:param name="uuid"/>
  <xsl:param name="stiguuid"/>
  <xsl:param name="marking"/>
  <xsl:param name="classification"/>
  <xsl:param name="classmark"/>

  <xsl:template match="/">
    <xsl:apply-templates select="x:Benchmark"/>
  </xsl:template>

  <xsl:template match="x:Benchmark">
    <CHECKLIST>
      <ASSET>
        <ROLE>None</ROLE>
        <ASSET_TYPE>Computing</ASSET_TYPE>
        <MARKING><xsl:value-of select="$marking"/></MARKING>
        <HOST_NAME/>
        <HOST_IP/>
        <HOST_MAC/>
        <HOST_FQDN/>
        <TARGET_COMMENT/>
        <TECH_AREA/>
        <TARGET_KEY><xsl:value-of select="(//x:Rule/x:reference/dc:identifier)[1]"/></TARGET_KEY>
        <WEB_OR_DATABASE>false</WEB_OR_DATABASE>
        <WEB_DB_SITE/>
        <WEB_DB_INSTANCE/>
      </ASSET>
      <STIGS>
        <iSTIG>
          <STIG_INFO>
            <xsl:call-template name="si">
              <xsl:with-param name="name">version</xsl:with-param>
              <xsl:with-param name="data" select="x:version"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">classification</xsl:with-param>
              <xsl:with-param name="data" select="$classification"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">customname</xsl:with-param>
              <xsl:with-param name="data" select="''"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">stigid</xsl:with-param>
              <xsl:with-param name="data" select="@id"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">description</xsl:with-param>
              <xsl:with-param name="data" select="x:description"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">filename</xsl:with-param>
              <xsl:with-param name="data" select="$fname"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">releaseinfo</xsl:with-param>
              <xsl:with-param name="data" select="x:plain-text[@id='release-info']"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">title</xsl:with-param>
              <xsl:with-param name="data" select="x:title"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">uuid</xsl:with-param>
              <xsl:with-param name="data" select="$uuid"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">notice</xsl:with-param>
              <xsl:with-param name="data" select="x:notice/@id"/>
            </xsl:call-template>
            <xsl:call-template name="si">
              <xsl:with-param name="name">source</xsl:with-param>
              <xsl:with-param name="data" select="x:reference/dc:source"/>
            </xsl:call-template>
          </STIG_INFO>
          <xsl:apply-templates select="//x:Group[x:Rule]"/>
        </iSTIG>
      </STIGS>
    </CHECKLIST>
  </xsl:template>

  <xsl:template match="x:Group">
    <xsl:variable name="rule" select="x:Rule[1]"/>
    <xsl:variable name="desc" select="string($rule/x:description)"/>
    <VULN>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Vuln_Num</xsl:with-param>
        <xsl:with-param name="data" select="@id"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Severity</xsl:with-param>
        <xsl:with-param name="data" select="$rule/@severity"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Group_Title</xsl:with-param>
        <xsl:with-param name="data" select="x:title"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Rule_ID</xsl:with-param>
        <xsl:with-param name="data" select="$rule/@id"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Rule_Ver</xsl:with-param>
        <xsl:with-param name="data" select="$rule/x:version"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Rule_Title</xsl:with-param>
        <xsl:with-param name="data" select="$rule/x:title"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Vuln_Discuss</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">VulnDiscussion</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">IA_Controls</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">IAControls</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Check_Content</xsl:with-param>
        <xsl:with-param name="data" select="$rule/x:check/x:check-content"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Fix_Text</xsl:with-param>
        <xsl:with-param name="data" select="$rule/x:fixtext"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">False_Positives</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">FalsePositives</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">False_Negatives</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">FalseNegatives</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Documentable</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">Documentable</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Mitigations</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">Mitigations</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Potential_Impact</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">PotentialImpacts</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Third_Party_Tools</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">ThirdPartyTools</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Mitigation_Control</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">MitigationControl</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Responsibility</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">Responsibility</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Security_Override_Guidance</xsl:with-param>
        <xsl:with-param name="data"><xsl:call-template name="tag"><xsl:with-param name="text" select="$desc"/><xsl:with-param name="tag">SeverityOverrideGuidance</xsl:with-param></xsl:call-template></xsl:with-param>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Check_Content_Ref</xsl:with-param>
        <xsl:with-param name="data" select="$rule/x:check/x:check-content-ref/@name"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Weight</xsl:with-param>
        <xsl:with-param name="data" select="$rule/@weight"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">Class</xsl:with-param>
        <xsl:with-param name="data" select="$classmark"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">STIGRef</xsl:with-param>
        <xsl:with-param name="data" select="concat(/x:Benchmark/x:title, ' :: Version ', /x:Benchmark/x:version, ', ', /x:Benchmark/x:plain-text[@id='release-info'])"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">TargetKey</xsl:with-param>
        <xsl:with-param name="data" select="$rule/x:reference/dc:identifier"/>
      </xsl:call-template>
      <xsl:call-template name="sd">
        <xsl:with-param name="name">STIG_UUID</xsl:with-param>
        <xsl:with-param name="data" select="$stiguuid"/>
      </xsl:call-template>
      <xsl:for-each select="$rule/x:ident[@system='http://cyber.mil/legacy']">
        <xsl:call-template name="sd">
          <xsl:with-param name="name">LEGACY_ID</xsl:with-param>
          <xsl:with-param name="data" select="."/>
        </xsl:call-template>
      </xsl:for-each>
      <xsl:for-each select="$rule/x:ident[substring(@system, string-length(@system) - 3) = '/cci']">
        <xsl:call-template name="sd">
          <xsl:with-param name="name">CCI_REF</xsl:with-param>
          <xsl:with-param name="data" select="."/>
        </xsl:call-template>
      </xsl:for-each>
      <STATUS>Not_Reviewed</STATUS>
      <FINDING_DETAILS/>
      <COMMENTS/>
      <SEVERITY_OVERRIDE/>
      <SEVERITY_JUSTIFICATION/>
    </VULN>
  </xsl:template>

  <!-- One STIG_INFO entry. -->
  <xsl:template name="si">
    <xsl:param name="name"/>
    <xsl:param name="data"/>
    <SI_DATA>
      <SID_NAME><xsl:value-of select="$name"/></SID_NAME>
      <SID_DATA><xsl:value-of select="$data"/></SID_DATA>
    </SI_DATA>
  </xsl:template>

  <!-- One VULN attribute. -->
  <xsl:template name="sd">
    <xsl:param name="name"/>
    <xsl:param name="data"/>
    <STIG_DATA>
      <VULN_ATTRIBUTE><xsl:value-of select="$name"/></VULN_ATTRIBUTE>
      <ATTRIBUTE_DATA><xsl:value-of select="$data"/></ATTRIBUTE_DATA>
    </STIG_DATA>
  </xsl:template>

  <!-- The text between <tag> and </tag> in a rule description, which holds its parts as escaped markup. -->
  <xsl:template name="tag">
    <xsl:param name="text"/>
    <xsl:param name="tag"/>
    <xsl:value-of select="substring-before(substring-after($text, concat('&lt;', $tag, '&gt;')), concat('&lt;/', $tag, '&gt;'))"/>
  </xsl:template>
</xsl:stylesheet>
