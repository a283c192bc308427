-- 073 SecurityService: the access control lists (Data/AclData.cs, DBManagers/FirebirdManager.cs), one row per object
-- and trustee (user, group, organisation or the public GUID) with its rights mask (Read 1, Update 2, Create 4,
-- Delete 8); a revoked right keeps its row with 0. 051 Projects and 062 SearchTemplates read and join it too.
-- The code matches GUIDs with Equals(..., OrdinalIgnoreCase), which EF6 sends as a plain "=": they compare without
-- case (UNICODE_CI), as the code means.
CREATE TABLE ACLDATA (
    OBJECTGUID VARCHAR(36) NOT NULL COLLATE UNICODE_CI,
    OBJECTTYPE VARCHAR(64),
    TRUSTEETYPE INTEGER NOT NULL,
    TRUSTEEGUID VARCHAR(36) NOT NULL COLLATE UNICODE_CI,
    ACCESSRIGHTS INTEGER NOT NULL,
    LASTMODIFIEDAT TIMESTAMP NOT NULL,
    PRIMARY KEY (OBJECTGUID, TRUSTEEGUID)
);
CREATE INDEX ACLDATA_TRUSTEE ON ACLDATA (TRUSTEEGUID);
COMMIT;
