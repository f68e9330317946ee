<?xml version="1.0" encoding="UTF-8"?>
<!-- Cadena original de un COVE: por cada comprobante, sus valores en el orden del documento,
     separados y rodeados por "|", uno por línea. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="UTF-8"/>
  <xsl:template match="/">
    <xsl:for-each select="//*[local-name()='comprobantes']">
      <xsl:text>|</xsl:text>
      <xsl:for-each select=".//text()[normalize-space()]">
        <xsl:value-of select="normalize-space()"/>
        <xsl:text>|</xsl:text>
      </xsl:for-each>
      <xsl:value-of select="'&#10;'"/>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
