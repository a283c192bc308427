<?xml version="1.0" encoding="utf-8"?>
<!-- Subject of the notification mail "ProjectUpdate": input is the serialized TemplateContext. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text"/>
  <xsl:template match="/TemplateContext">Project <xsl:value-of select="ProjectHrid"/> changed</xsl:template>
</xsl:stylesheet>
