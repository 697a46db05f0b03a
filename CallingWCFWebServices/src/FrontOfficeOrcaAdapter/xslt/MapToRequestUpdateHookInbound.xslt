<?xml version="1.0" encoding="utf-8"?>
<!-- Maps a request update hook bXML to the request update hook inbound bXML; SubmitRequest fills
     its UserFields with the mapped user fields. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns:n="http://www.melravik.com/Schemas" xmlns="http://www.melravik.com/Schemas"
                exclude-result-prefixes="n">
  <xsl:output method="xml" indent="no" />
  <xsl:param name="CreatedDateTime" />
  <xsl:param name="RequestId" />
  <xsl:param name="Version" />

  <xsl:template match="/">
    <bXML>
      <Header>
        <MessageInfo>
          <Version><xsl:value-of select="$Version" /></Version>
          <CreatedDateTime><xsl:value-of select="$CreatedDateTime" /></CreatedDateTime>
          <DocumentType>RequestUpdateHookInbound</DocumentType>
        </MessageInfo>
      </Header>
      <Request>
        <RequestHeader>
          <RequestID><xsl:value-of select="$RequestId" /></RequestID>
          <UserFields />
        </RequestHeader>
      </Request>
    </bXML>
  </xsl:template>
</xsl:stylesheet>
