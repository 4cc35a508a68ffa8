<?xml version="1.0" encoding="UTF-8"?>
<!--
  Compiled Schematron rules for a NEMSIS 3 DEMDataSet, in their plainest working form (XSLT 1.0).
  Writes SVRL: one svrl:active-pattern per pattern, each followed by its failed asserts.
  A diagnostic carries the record (dAgency.01/02/04, eRecord.01) and the elements concerned.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:svrl="http://purl.oclc.org/dsdl/svrl" xmlns:n="http://www.nemsis.org"
    exclude-result-prefixes="n">
  <xsl:output method="xml" indent="yes"/>

  <xsl:template match="/">
    <svrl:schematron-output title="NEMSIS DEMDataSet">
      <svrl:active-pattern id="nemSch_d001" name="EMS Agency State (dAgency.04)"/>
      <xsl:apply-templates select="/" mode="d001"/>
      <svrl:active-pattern id="nemSch_d002" name="EMS Agency Name (dAgency.03)"/>
      <xsl:apply-templates select="/" mode="d002"/>
    </svrl:schematron-output>
  </xsl:template>

  <!-- rule context="n:dAgency.04"; assert role="[ERROR]" test="string-length(.) = 2 and translate(., '0123456789', '') = ''" -->
  <xsl:template match="n:dAgency.04" mode="d001">
    <xsl:if test="not(string-length(.) = 2 and translate(., '0123456789', '') = '')">
      <svrl:failed-assert id="nemSch_d001" role="[ERROR]" test="string-length(.) = 2 and translate(., '0123456789', '') = ''">
        <svrl:text>EMS Agency State (dAgency.04) must be a two-digit state code.</svrl:text>
        <svrl:diagnostic-reference diagnostic="nemsisDiagnostic">
          <xsl:call-template name="record"/>
          <svrl:element name="dAgency.04"><xsl:value-of select="."/></svrl:element>
        </svrl:diagnostic-reference>
      </svrl:failed-assert>
    </xsl:if>
  </xsl:template>
  <xsl:template match="text()" mode="d001"/>

  <!-- rule context="n:dAgency"; assert role="[WARNING]" test="n:dAgency.03 != ''" -->
  <xsl:template match="n:dAgency" mode="d002">
    <xsl:if test="not(n:dAgency.03 != '')">
      <svrl:failed-assert id="nemSch_d002" role="[WARNING]" test="n:dAgency.03 != ''">
        <svrl:text>EMS Agency Name (dAgency.03) should be recorded.</svrl:text>
        <svrl:diagnostic-reference diagnostic="nemsisDiagnostic">
          <xsl:call-template name="record"/>
          <svrl:elementMissing name="dAgency.03">EMS Agency Name</svrl:elementMissing>
        </svrl:diagnostic-reference>
      </svrl:failed-assert>
    </xsl:if>
  </xsl:template>
  <xsl:template match="text()" mode="d002"/>

  <!-- A demographic record has no eRecord.01; it is written empty so the agency numbers are kept. -->
  <xsl:template name="record">
    <svrl:record>
      <svrl:dAgency.01><xsl:value-of select="ancestor-or-self::n:dAgency/n:dAgency.01"/></svrl:dAgency.01>
      <svrl:dAgency.02><xsl:value-of select="ancestor-or-self::n:dAgency/n:dAgency.02"/></svrl:dAgency.02>
      <svrl:dAgency.04><xsl:value-of select="ancestor-or-self::n:dAgency/n:dAgency.04"/></svrl:dAgency.04>
      <svrl:eRecord.01/>
    </svrl:record>
  </xsl:template>
</xsl:stylesheet>
