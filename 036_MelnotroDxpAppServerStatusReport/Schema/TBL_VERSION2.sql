-- 036 StatusReport: the version of each installed product, read by its database collector (Version2.txt).
-- It also reads IDS_USER (002).
CREATE TABLE TBL_VERSION2 (
    PRODUCT CHAR(36) NOT NULL PRIMARY KEY,
    PRODUCT_VERSION CHAR(6) NOT NULL
);
