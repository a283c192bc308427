<?xml version="1.0" encoding="utf-8"?>
<!-- Body of the notification mail "LicenseAssignmentAlmostFull": input is the serialized TemplateContext. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html"/>
  <xsl:template match="/TemplateContext">
    <html>
      <body>
        <p>Dear <xsl:value-of select="Account/FirstName"/><xsl:text> </xsl:text><xsl:value-of select="Account/LastName"/>,</p>
        <p>The assignment of license "<xsl:value-of select="LicenseHrid"/>" to group "<xsl:value-of select="GroupHrid"/>" reached 90% or more of its capacity: <a href="{ObjectUrl}">licenses</a>.</p>
        <xsl:if test="CreatorNote"><p><xsl:value-of select="CreatorNote"/></p></xsl:if>
        <p style="color:gray"><xsl:value-of select="CreatedByName"/><xsl:text> </xsl:text><xsl:value-of select="CreatedAt"/></p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
