<?xml version="1.0" encoding="utf-8"?>
<!-- Turns a sample set of the automation engine into a sequence: each row becomes a Sample of the
     SeqTable, its columns named and valued as the sequence table reads them. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="yes" omit-xml-declaration="yes"/>

  <xsl:template match="/SampleSet">
    <Sequence>
      <SeqTable>
        <xsl:apply-templates select="Rows/Row"/>
      </SeqTable>
    </Sequence>
  </xsl:template>

  <xsl:template match="Row">
    <Sample>
      <Number><xsl:value-of select="position()"/></Number>
      <xsl:apply-templates select="*"/>
    </Sample>
  </xsl:template>

  <xsl:template match="Vial"><Location><xsl:value-of select="."/></Location></xsl:template>
  <xsl:template match="SampleName"><Name><xsl:value-of select="."/></Name></xsl:template>
  <xsl:template match="MethodName"><CDSMethod><xsl:value-of select="."/></CDSMethod></xsl:template>
  <xsl:template match="NumberOfInjections"><numberOfInj><xsl:value-of select="."/></numberOfInj></xsl:template>
  <xsl:template match="CalibrationLevel"><CalLevel><xsl:value-of select="."/></CalLevel></xsl:template>
  <xsl:template match="CalibrationInterval"><Interval><xsl:value-of select="."/></Interval></xsl:template>
  <xsl:template match="SampleAmount"><sampleAmount><xsl:value-of select="."/></sampleAmount></xsl:template>
  <xsl:template match="IstdAmount"><ISTDAmount><xsl:value-of select="."/></ISTDAmount></xsl:template>
  <xsl:template match="Multiplier"><Multipliers><xsl:value-of select="."/></Multipliers></xsl:template>
  <xsl:template match="Dilution"><Dilution><xsl:value-of select="."/></Dilution></xsl:template>
  <xsl:template match="DataFile"><DataFilename><xsl:value-of select="."/></DataFilename></xsl:template>
  <xsl:template match="InjectionVolume"><InjectionVolume><xsl:value-of select="."/></InjectionVolume></xsl:template>
  <xsl:template match="LimsId"><LimsID><xsl:value-of select="."/></LimsID></xsl:template>
  <xsl:template match="Description"><description><xsl:value-of select="."/></description></xsl:template>

  <xsl:template match="SampleType">
    <sampleType>
      <xsl:choose>
        <xsl:when test=". = 'CalibrationStandard'">CALIBRATION</xsl:when>
        <xsl:when test=". = 'QualityControl'">CONTROLSAMPLE</xsl:when>
        <xsl:when test=". = 'Blank'">BLANK</xsl:when>
        <xsl:otherwise>SAMPLE</xsl:otherwise>
      </xsl:choose>
    </sampleType>
  </xsl:template>

  <xsl:template match="UpdateResponseFactor">
    <calibration><xsl:call-template name="update"/></calibration>
  </xsl:template>

  <xsl:template match="UpdateRetentionTime">
    <UpdateRT><xsl:call-template name="update"/></UpdateRT>
  </xsl:template>

  <xsl:template name="update">
    <xsl:choose>
      <xsl:when test=". = 'Average'">AVERAGE</xsl:when>
      <xsl:when test=". = 'Bracket'">BRACKET</xsl:when>
      <xsl:when test=". = 'DeltaPercent'">DELTA%</xsl:when>
      <xsl:when test=". = 'Replace'">REPLACE</xsl:when>
      <xsl:otherwise>NO UPDATE</xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
