<?xml version="1.0" encoding="UTF-8"?>
<!--
  Compiled Schematron rules for a NEMSIS 3 EMSDataSet, in their plainest working form (XSLT 1.0).
  Writes SVRL: one svrl:active-pattern per pattern, each followed by its failed asserts.
  A diagnostic carries the record (dAgency.01/02/04, eRecord.01) and the elements concerned.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:svrl="http://purl.oclc.org/dsdl/svrl" xmlns:n="http://www.nemsis.org"
    exclude-result-prefixes="n">
  <xsl:output method="xml" indent="yes"/>

  <xsl:template match="/">
    <svrl:schematron-output title="NEMSIS EMSDataSet">
      <svrl:active-pattern id="nemSch_e001" name="Patient Age (ePatient.15)"/>
      <xsl:apply-templates select="/" mode="e001"/>
      <svrl:active-pattern id="nemSch_e002" name="Patient Gender (ePatient.13)"/>
      <xsl:apply-templates select="/" mode="e002"/>
    </svrl:schematron-output>
  </xsl:template>

  <!-- rule context="n:ePatient.15"; assert role="[ERROR]" test="not(../n:ePatient.16 = '2516009') or . &lt;= 120" -->
  <xsl:template match="n:ePatient.15" mode="e001">
    <xsl:if test="../n:ePatient.16 = '2516009' and . &gt; 120">
      <svrl:failed-assert id="nemSch_e001" role="[ERROR]" test="not(../n:ePatient.16 = '2516009') or . &lt;= 120">
        <svrl:text>Patient Age (ePatient.15) in years (ePatient.16) must not be greater than 120.</svrl:text>
        <svrl:diagnostic-reference diagnostic="nemsisDiagnostic">
          <xsl:call-template name="record"/>
          <svrl:element name="ePatient.15"><xsl:value-of select="."/></svrl:element>
        </svrl:diagnostic-reference>
      </svrl:failed-assert>
    </xsl:if>
  </xsl:template>
  <xsl:template match="text()" mode="e001"/>

  <!-- rule context="n:PatientCareReport"; assert role="[WARNING]" test="n:ePatient/n:ePatient.13 != ''" -->
  <xsl:template match="n:PatientCareReport" mode="e002">
    <xsl:if test="not(n:ePatient/n:ePatient.13 != '')">
      <svrl:failed-assert id="nemSch_e002" role="[WARNING]" test="n:ePatient/n:ePatient.13 != ''">
        <svrl:text>Patient Gender (ePatient.13) should be recorded.</svrl:text>
        <svrl:diagnostic-reference diagnostic="nemsisDiagnostic">
          <xsl:call-template name="record"/>
          <svrl:elementMissing name="ePatient.13">Patient Gender</svrl:elementMissing>
        </svrl:diagnostic-reference>
      </svrl:failed-assert>
    </xsl:if>
  </xsl:template>
  <xsl:template match="text()" mode="e002"/>

  <xsl:template name="record">
    <svrl:record>
      <svrl:dAgency.01><xsl:value-of select="ancestor::n:Header/n:DemographicGroup/n:dAgency.01"/></svrl:dAgency.01>
      <svrl:dAgency.02><xsl:value-of select="ancestor::n:Header/n:DemographicGroup/n:dAgency.02"/></svrl:dAgency.02>
      <svrl:dAgency.04><xsl:value-of select="ancestor::n:Header/n:DemographicGroup/n:dAgency.04"/></svrl:dAgency.04>
      <svrl:eRecord.01><xsl:value-of select="ancestor-or-self::n:PatientCareReport/n:eRecord/n:eRecord.01"/></svrl:eRecord.01>
    </svrl:record>
  </xsl:template>
</xsl:stylesheet>
