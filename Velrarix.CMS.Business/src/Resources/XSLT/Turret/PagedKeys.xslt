<?xml version="1.0" encoding="utf-8"?>
<!--
  Turret file stylesheet. Input: the Root document that FileBuilder writes (header elements, then the builder table rows); output: the file contents that EmbeddedFileBuilder wraps in EMB_FILE.
  Every element, attribute and text node is copied as it is, so the output is the input document.
  No XML declaration is written: the result is embedded in a comms message.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" omit-xml-declaration="yes" indent="no" encoding="utf-8"/>

  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()"/>
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
