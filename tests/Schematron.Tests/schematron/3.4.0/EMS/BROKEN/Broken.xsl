<?xml version="1.0" encoding="UTF-8"?>
<!-- A rule stylesheet that does not compile: xsl:value-of without its select. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/">
    <xsl:value-of/>
  </xsl:template>
</xsl:stylesheet>
