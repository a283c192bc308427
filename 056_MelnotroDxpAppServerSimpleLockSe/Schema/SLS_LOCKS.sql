-- 056 SimpleLock (Data/SLSLocksMap.cs): one lock per entity id, in a group, by a user; FORCELOCK 1 when an
-- administrator took it.
CREATE TABLE SLS_LOCKS (
    ENTITYID CHAR(36) NOT NULL PRIMARY KEY,
    GROUPID CHAR(36) NOT NULL,
    USERID CHAR(36) NOT NULL,
    DATELOCK TIMESTAMP NOT NULL,
    FORCELOCK SMALLINT NOT NULL
);
