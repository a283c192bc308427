-- 055 App Registry's view of the Vault's ACL entries (ASR_ACLEntry: the sharing of the products' items and versions'
-- revisions), here as it reads the stand-in's table ALU_ACLENTRY and so comes after Vault.sql. Trustee types as 055
-- reads them: 1 user, 2 group, 3 organisation, else everyone (the public trustee's GUID).
CREATE VIEW VW_PRODUCTSACL (OBJECTGUID, TRUSTEETYPE, TRUSTEEGUID, ACCESSRIGHTS) AS
SELECT A.OBJECTID COLLATE UNICODE_CI,
    CASE A.USERSCOPEMODE WHEN 0 THEN 1 WHEN 3 THEN 2 WHEN 2 THEN 3 ELSE 0 END,
    CAST(CASE WHEN A.USERSCOPEMODE = 1 THEN '044927FF-D489-11E1-A429-385E32E0CE67' ELSE A.USERSCOPE END AS VARCHAR(1000)) COLLATE UNICODE_CI,
    A.ALLOWPERMISSIONS
FROM ALU_ACLENTRY A
WHERE A.ALLOWED;
