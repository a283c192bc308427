<?xml version="1.0" encoding="utf-8"?>
<!-- Body of the notification mail "TestEmail": input is the serialized TemplateContext. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html"/>
  <xsl:template match="/TemplateContext">
    <html>
      <body>
        <p>Dear <xsl:value-of select="Account/FirstName"/><xsl:text> </xsl:text><xsl:value-of select="Account/LastName"/>,</p>
        <p>This is a test e-mail of the DXP App Server's notifications service: the mail settings work.</p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
