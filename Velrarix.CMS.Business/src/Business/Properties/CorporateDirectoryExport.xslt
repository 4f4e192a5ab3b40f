<?xml version="1.0" encoding="utf-8"?>
<!--
  Corporate directory export. Input: the CorporateDirectory rows that DirectoryKeySetup writes with DataTable.WriteXml (under the
  data set's element, with their CorporateDirectorySubEntry rows nested or alongside); output: the import file form that
  CorporateDirectory_ImportSchema.xsd describes, one entry per row.
  Elements are matched by local name, so a data set namespace makes no difference.
  Sub-entry N (its ExternalID, 1 to 10) becomes TypeN / AddressN; the type number becomes the type's comms value
  as DirectoryEntryType gives it.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" omit-xml-declaration="yes" indent="yes" encoding="utf-8" />

  <xsl:template match="/">
    <CorporateDirectory>
      <xsl:for-each select="//*[local-name() = 'CorporateDirectory']">
        <xsl:variable name="id" select="*[local-name() = 'ID']" />
        <xsl:variable name="subEntries" select="//*[local-name() = 'CorporateDirectorySubEntry'][*[local-name() = 'CorporateDirectoryID'] = $id][*[local-name() = 'ExternalID'] &gt;= 1 and *[local-name() = 'ExternalID'] &lt;= 10]" />
        <entry>
          <xsl:attribute name="Id"><xsl:value-of select="*[local-name() = 'ExternalID']" /></xsl:attribute>
          <xsl:attribute name="ShortLabel"><xsl:value-of select="*[local-name() = 'ShortLabel']" /></xsl:attribute>
          <xsl:attribute name="LongLabel"><xsl:value-of select="*[local-name() = 'LongLabel']" /></xsl:attribute>
          <!-- A corporate entry's DefaultSubEntryID is already the default sub-entry's number; 0 means none. -->
          <xsl:if test="*[local-name() = 'DefaultSubEntryID'] &gt; 0">
            <xsl:attribute name="DefaultSubEntry"><xsl:value-of select="*[local-name() = 'DefaultSubEntryID']" /></xsl:attribute>
          </xsl:if>
          <xsl:for-each select="$subEntries">
            <xsl:attribute name="{concat('Type', *[local-name() = 'ExternalID'])}">
              <xsl:call-template name="SubEntryType">
                <xsl:with-param name="type" select="*[local-name() = 'Type']" />
              </xsl:call-template>
            </xsl:attribute>
            <xsl:attribute name="{concat('Address', *[local-name() = 'ExternalID'])}"><xsl:value-of select="*[local-name() = 'Address']" /></xsl:attribute>
          </xsl:for-each>
        </entry>
      </xsl:for-each>
    </CorporateDirectory>
  </xsl:template>

  <xsl:template name="SubEntryType">
    <xsl:param name="type" />
    <xsl:choose>
      <xsl:when test="$type = 0">g</xsl:when>
      <xsl:when test="$type = 1">o</xsl:when>
      <xsl:when test="$type = 2">d</xsl:when>
      <xsl:when test="$type = 3">m</xsl:when>
      <xsl:when test="$type = 4">h</xsl:when>
      <xsl:when test="$type = 5">i</xsl:when>
      <xsl:when test="$type = 6">gc</xsl:when>
      <xsl:when test="$type = 7">t</xsl:when>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
