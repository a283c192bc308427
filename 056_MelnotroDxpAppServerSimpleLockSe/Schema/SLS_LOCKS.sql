-- 056 SimpleLock (Data/SLSLocksMap.cs): one lock per entity id, in a group, by a user; FORCELOCK 1 when an
-- administrator took it. The caller's entity ids and group names are VARCHARs: GetLocks hands them back, and a
-- CHAR would come back padded with blanks.
CREATE TABLE SLS_LOCKS (
    ENTITYID VARCHAR(36) NOT NULL PRIMARY KEY,
    GROUPID VARCHAR(36) NOT NULL,
    USERID CHAR(36) NOT NULL,
    DATELOCK TIMESTAMP NOT NULL,
    FORCELOCK SMALLINT NOT NULL
);
