<?xml version="1.0" encoding="utf-8"?>
<!-- Body of the notification mail "LifecycleApprovalRequestRemind": input is the serialized TemplateContext. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html"/>
  <xsl:template match="/TemplateContext">
    <html>
      <body>
        <p>Dear <xsl:value-of select="Account/FirstName"/><xsl:text> </xsl:text><xsl:value-of select="Account/LastName"/>,</p>
        <p>Reminder: the approval request for <a href="{ItemWebUrl}"><xsl:value-of select="ItemHrid"/></a> waits for your review.</p>
        <xsl:if test="CreatorNote"><p><xsl:value-of select="CreatorNote"/></p></xsl:if>
        <p style="color:gray"><xsl:value-of select="CreatedByName"/><xsl:text> </xsl:text><xsl:value-of select="CreatedAt"/></p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
