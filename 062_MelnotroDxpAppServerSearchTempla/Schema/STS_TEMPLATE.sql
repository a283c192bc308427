-- 062 SearchTemplates (Data/DataContext.cs TemplateMap): saved search templates (ACCESSTYPE 0 public, 1 private).
-- Their sharing is in ACLDATA, the Security service's table (073's Schema). The name (HRID) is a VARCHAR: a CHAR(160)
-- would come back padded with blanks.
CREATE TABLE STS_TEMPLATE (
    GUID CHAR(36) NOT NULL PRIMARY KEY,
    HRID VARCHAR(160),
    CREATEDBYGUID CHAR(36),
    SHORTCUT VARCHAR(160),
    ACCESSTYPE INTEGER NOT NULL,
    FOLDERS BLOB SUB_TYPE TEXT,
    COMPONENTTYPES BLOB SUB_TYPE TEXT,
    PARAMETERS BLOB SUB_TYPE TEXT
);
