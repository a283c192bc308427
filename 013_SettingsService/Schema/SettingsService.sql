-- 013 SettingsService: the App Server's named settings (Data/Mappings/SettingsPairMap.cs), one row per name.
-- The name is a VARCHAR: a CHAR(80) would come back padded with blanks, and GetSettings hands its names back as the
-- keys its callers look their settings up by. Lookups still match (Firebird compares without trailing blanks).
CREATE TABLE SYS_SETTINGS (
    PARAMNAME VARCHAR(80) NOT NULL PRIMARY KEY,
    PARAMVALUE VARCHAR(1000) NOT NULL
);
COMMIT;
