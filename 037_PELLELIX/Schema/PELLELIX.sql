-- 037 PELLELIX: the event queue (Data/*Map.cs and the SQL of Classes/DBManagers/FirebirdManager.cs).
-- Channels and listeners by name, a listener's subscriptions to channels, the reading clients (app and machine),
-- and the events: posted to the system listener, relayed by the Scheduler to each subscriber, locked by a client
-- (LOCKBY, LOCKTIME), acknowledged (PROCESSED = 1). The code finds names with Equals(..., OrdinalIgnoreCase), which
-- EF6 sends as a plain "=": the name columns compare without case (UNICODE_CI), as the code means.
CREATE TABLE TBL_CHANNEL (
    GUID CHAR(36) NOT NULL PRIMARY KEY,
    NAME VARCHAR(36) COLLATE UNICODE_CI
);
CREATE TABLE TBL_LISTENER (
    GUID CHAR(36) NOT NULL PRIMARY KEY,
    NAME VARCHAR(36) COLLATE UNICODE_CI
);
CREATE TABLE TBL_SUBSCRIPTION (
    GUID CHAR(36) NOT NULL PRIMARY KEY,
    CHANNELGUID CHAR(36),
    LISTENERGUID CHAR(36)
);
CREATE TABLE TBL_CLIENT (
    GUID CHAR(36) NOT NULL PRIMARY KEY,
    APPNAME VARCHAR(64) COLLATE UNICODE_CI,
    APPID VARCHAR(64) COLLATE UNICODE_CI,
    COMPUTERNAME VARCHAR(64) COLLATE UNICODE_CI
);
CREATE TABLE TBL_EVENT (
    GUID CHAR(36) NOT NULL PRIMARY KEY,
    CHANNELGUID CHAR(36),
    LISTENERGUID CHAR(36),
    SENTTIME TIMESTAMP NOT NULL,
    DELAYINTERVAL INTEGER DEFAULT 0 NOT NULL,
    PROCESSED INTEGER DEFAULT 0 NOT NULL,
    LOCKTIME TIMESTAMP,
    LOCKBY VARCHAR(36),
    DATA BLOB SUB_TYPE 0
);
CREATE INDEX TBL_EVENT_LISTENER ON TBL_EVENT (LISTENERGUID, PROCESSED);
COMMIT;
