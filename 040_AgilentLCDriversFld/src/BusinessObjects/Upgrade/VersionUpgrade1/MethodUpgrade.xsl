<?xml version="1.0" encoding="utf-8"?>
<!-- Takes a detector method document from schema version 1.0.1 to 1.0.2: everything is copied and the
     schema version attribute of the root is set to the new version. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" omit-xml-declaration="yes" />
  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
    </xsl:copy>
  </xsl:template>
  <xsl:template match="/FldMethod/@schemaVersion">
    <xsl:attribute name="schemaVersion">1.0.2</xsl:attribute>
  </xsl:template>
</xsl:stylesheet>
