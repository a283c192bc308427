-- A revision's ID levels and their separators as the caller sets them (047 InitRevisionID / SetNextRevisionID), one per
-- line; 086's lifecycle diagram reads them back.
ALTER TABLE ALU_ITEMREVISION ADD REVISIONIDLEVELS BLOB SUB_TYPE TEXT;
ALTER TABLE ALU_ITEMREVISION ADD REVISIONIDSEPARATORS BLOB SUB_TYPE TEXT;
COMMIT;
