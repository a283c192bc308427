-- 023 PlmSyncService: the mapping of Vault ids (INNERID) to the PLM system's ids (EXTERNALID), stamped with the user
-- and time that stored it (Data/Mappings/PlmDataMap.cs). The ids are VARCHARs: CHARs would come back padded with
-- blanks, and the service hands them back to its callers as they are. Lookups still match (Firebird compares
-- without trailing blanks).
CREATE TABLE PLM_DATA (
    INNERID VARCHAR(36) NOT NULL PRIMARY KEY,
    EXTERNALID VARCHAR(512) NOT NULL,
    CREATEDAT TIMESTAMP NOT NULL,
    CREATEDBYGUID VARCHAR(36) NOT NULL
);
CREATE INDEX PLM_DATA_EXTERNALID ON PLM_DATA (EXTERNALID);
COMMIT;
