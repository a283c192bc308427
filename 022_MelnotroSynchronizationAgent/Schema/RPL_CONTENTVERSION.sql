-- 022 SyncAgent: the versions of replicated content. Every change of a replicated row takes the next value of
-- RPL_SYNCVERSION (the triggers of 067's RPL_TRACK_TABLE); CURRENT_SYNCVERSION (AgentDataContext) gives the
-- master's current value, the end of the range a content package holds; a slave keeps in RPL_CONTENTVERSION
-- (RplContentVersionMap) the version of the last package each provider applied.
CREATE SEQUENCE RPL_SYNCVERSION;
CREATE TABLE RPL_CONTENTVERSION (
    PROVIDERID VARCHAR(36) NOT NULL PRIMARY KEY,
    SYNCVERSION BIGINT
);
SET TERM ^ ;
CREATE PROCEDURE CURRENT_SYNCVERSION
RETURNS (SYNCVERSION BIGINT)
AS
BEGIN
    SYNCVERSION = GEN_ID(RPL_SYNCVERSION, 0);
END^
SET TERM ; ^
COMMIT;
