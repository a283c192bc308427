-- The replicated tables of the content providers (the tables 015's App.config names under <contentProviders>):
-- each one that exists gets its SYNCVERSION column and replication triggers (067 RPL_TRACK_TABLE). This script runs
-- after the parts whose tables it names (tools/db.sh applies the part folders in order); a table made later is
-- made replicated with EXECUTE PROCEDURE RPL_TRACK_TABLE('<table>').
SET TERM ^ ;
EXECUTE BLOCK
AS
    DECLARE TABLE_NAME VARCHAR(31);
BEGIN
    FOR SELECT TRIM(RDB$RELATION_NAME) FROM RDB$RELATIONS
        WHERE RDB$VIEW_BLR IS NULL AND COALESCE(RDB$SYSTEM_FLAG, 0) = 0 AND TRIM(RDB$RELATION_NAME) IN (
            -- IDS
            'IDS_ORGANISATION', 'IDS_USER', 'IDS_GROUP', 'IDS_GROUPMEMBERSHIP', 'IDS_ADMIN', 'IDS_FEATUREMAPPING',
            'IDS_DEPLOYEDAPP', 'IDS_SPACE', 'IDS_SPACEMEMBERSHIP',
            -- Security, Comments, SLS, STS, DSS
            'ACLDATA', 'COM_THREAD', 'COM_COMMENT', 'SLS_LOCKS', 'STS_TEMPLATE', 'DSS_DATA',
            -- AppRegistry, Tasks, Vault
            'TBL_CATEGORIES', 'TBL_PRODUCTS', 'TBL_PRODUCTVERSIONS', 'TBL_PRODUCTMAPS', 'TBL_PRODUCTRESOURCES',
            'TASK_ATTACH', 'ALU_FOLDER', 'ALU_ITEM', 'ALU_ITEMREVISION')
        INTO :TABLE_NAME
    DO
        EXECUTE PROCEDURE RPL_TRACK_TABLE(:TABLE_NAME);
END^
SET TERM ; ^
COMMIT;
