-- 038 SyncDataContext runs INIT_SYNCAGENT on every connection it opens (its connection string carries the role
-- Thread_<id>, which keeps the agent's pooled connections apart from every other part's). It marks the attachment
-- as the synchronization agent's: the replication triggers (067 RPL_TRACK_TABLE) keep the versions of the rows the
-- agent writes (a slave stores the master's) and log no deletions the agent makes.
SET TERM ^ ;
CREATE PROCEDURE INIT_SYNCAGENT
AS
BEGIN
    RDB$SET_CONTEXT('USER_SESSION', 'RPL_SYNCAGENT', 'TRUE');
END^
SET TERM ; ^
COMMIT;
