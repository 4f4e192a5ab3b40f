<?xml version="1.0" encoding="utf-8"?>
<!--
  Device profile stylesheet. Input: the M_PROFILE document that CommsRequestBuilder gathers for a device; output: that M_PROFILE document, whose outer tags CommsRequest.RemoveProfileTag then strips.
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
