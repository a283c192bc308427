<?xml version="1.0" encoding="utf-8"?>
<!-- Subject of the notification mail "PartRequestCreate": input is the serialized TemplateContext. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text"/>
  <xsl:template match="/TemplateContext">Part request <xsl:value-of select="TaskHrid"/> created</xsl:template>
</xsl:stylesheet>
