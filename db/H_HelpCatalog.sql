-- t_h_helpcatalog: the table of H_HelpCatalogEntity and the stored procedures that H_HelpCatalogDBO can reach.

CREATE TABLE t_h_helpcatalog (
  `CatalogCode` VARCHAR(128) NULL,
  `CatalogID` BIGINT NOT NULL AUTO_INCREMENT,
  `CatalogName` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsChild` TINYINT(1) NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  `SortNo` BIGINT NULL,
  `SubSystem` BIGINT NULL,
  `TreeCode` VARCHAR(128) NULL,
  `TreeLevel` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`CatalogID`)
);

DELIMITER //
CREATE PROCEDURE GetH_HelpCatalogEntity(IN `CatalogID` BIGINT)
BEGIN
  SELECT t.* FROM t_h_helpcatalog t WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE GetH_HelpCatalogCollection()
BEGIN
  SELECT t.* FROM t_h_helpcatalog t ORDER BY t.`CatalogID`;
END //

-- GetH_HelpCatalogCollection with args "ParentID": the children of that catalog (ParentID null:
-- the top catalogs), at TreeLevel when args gives one.
CREATE PROCEDURE GetH_HelpCatalogCollectionByParentIDAndTreeLevel(IN `ParentID` BIGINT, IN `TreeLevel` BIGINT)
BEGIN
  SELECT t.* FROM t_h_helpcatalog t
    WHERE t.`ParentID` <=> `ParentID` AND (`TreeLevel` IS NULL OR t.`TreeLevel` = `TreeLevel`)
    ORDER BY t.`SortNo`, t.`TreeCode`, t.`CatalogID`;
END //

-- GetH_HelpCatalogCollection with args "TreeCode" (no "ParentID"): the catalog with that tree
-- code and all catalogs below it.
CREATE PROCEDURE GetH_HelpCatalogCollectionByTreeCode(IN `TreeCode` VARCHAR(128))
BEGIN
  SELECT t.* FROM t_h_helpcatalog t
    WHERE t.`TreeCode` LIKE CONCAT(`TreeCode`, '%')
    ORDER BY t.`TreeCode`, t.`CatalogID`;
END //

-- RemoveH_HelpCatalogEntity (override): removes the catalog and every catalog below it, found by
-- its tree code (taken from the row when the entity carries only the key).
CREATE PROCEDURE DeleteH_HelpCatalogEntityByTreeCode(IN `CatalogID` BIGINT, IN `TreeCode` VARCHAR(128))
BEGIN
  DECLARE rootCode VARCHAR(128);
  SET rootCode = COALESCE(`TreeCode`, (SELECT c.`TreeCode` FROM t_h_helpcatalog c WHERE c.`CatalogID` = `CatalogID`));
  DELETE t FROM t_h_helpcatalog t
    WHERE t.`CatalogID` = `CatalogID` OR (rootCode IS NOT NULL AND rootCode <> '' AND t.`TreeCode` LIKE CONCAT(rootCode, '%'));
END //

-- UpdateH_HelpCatalogEntity (override): changes only the fields that the entity carries.
CREATE PROCEDURE UpdateH_HelpCatalogEntitySome(IN `CatalogCode` VARCHAR(128), IN `CatalogName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsChild` TINYINT(1), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `SubSystem` BIGINT, IN `TreeCode` VARCHAR(128), IN `TreeLevel` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `CatalogID` BIGINT)
BEGIN
  UPDATE t_h_helpcatalog t SET t.`CatalogCode` = COALESCE(`CatalogCode`, t.`CatalogCode`), t.`CatalogName` = COALESCE(`CatalogName`, t.`CatalogName`), t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`), t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`IsChild` = COALESCE(`IsChild`, t.`IsChild`), t.`IsDeleted` = COALESCE(`IsDeleted`, t.`IsDeleted`), t.`IsShow` = COALESCE(`IsShow`, t.`IsShow`), t.`ParentID` = COALESCE(`ParentID`, t.`ParentID`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`SortNo` = COALESCE(`SortNo`, t.`SortNo`), t.`SubSystem` = COALESCE(`SubSystem`, t.`SubSystem`), t.`TreeCode` = COALESCE(`TreeCode`, t.`TreeCode`), t.`TreeLevel` = COALESCE(`TreeLevel`, t.`TreeLevel`), t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`CatalogID` = `CatalogID`;
END //

-- InsertH_HelpCatalogEntity (override, sent with TreeCode "1", the root of all tree codes): adds
-- the catalog with a tree code of its parent's code (or the root) and three digits of its own,
-- and TreeLevel one below its parent's (1 at the top) unless the caller gives one; the key, the
-- tree code and the level come back on the entity.
CREATE PROCEDURE InsertH_HelpCatalogEntityTreeCode(IN `CatalogCode` VARCHAR(128), IN `CatalogName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsChild` TINYINT(1), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `SubSystem` BIGINT, INOUT `TreeCode` VARCHAR(128), INOUT `TreeLevel` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `CatalogID` BIGINT)
BEGIN
  DECLARE prefix VARCHAR(128);
  DECLARE parentLevel BIGINT;
  DECLARE nextNo BIGINT;
  SET prefix = (SELECT p.`TreeCode` FROM t_h_helpcatalog p WHERE p.`CatalogID` = `ParentID`);
  SET parentLevel = (SELECT p.`TreeLevel` FROM t_h_helpcatalog p WHERE p.`CatalogID` = `ParentID`);
  SET prefix = COALESCE(prefix, `TreeCode`, '');
  SET nextNo = (SELECT COALESCE(MAX(CAST(RIGHT(s.`TreeCode`, 3) AS UNSIGNED)), 0) + 1 FROM t_h_helpcatalog s
    WHERE s.`TreeCode` LIKE CONCAT(prefix, '___'));
  SET `TreeCode` = CONCAT(prefix, LPAD(nextNo, 3, '0'));
  SET `TreeLevel` = COALESCE(`TreeLevel`, parentLevel + 1, 1);
  INSERT INTO t_h_helpcatalog (`CatalogCode`, `CatalogName`, `CreateTime`, `CreatorID`, `IsChild`, `IsDeleted`, `IsShow`, `ParentID`, `Remark`, `SortNo`, `SubSystem`, `TreeCode`, `TreeLevel`, `UpdateTime`, `UpdatorID`)
    VALUES (`CatalogCode`, `CatalogName`, `CreateTime`, `CreatorID`, `IsChild`, `IsDeleted`, `IsShow`, `ParentID`, `Remark`, `SortNo`, `SubSystem`, `TreeCode`, `TreeLevel`, `UpdateTime`, `UpdatorID`);
  SET `CatalogID` = LAST_INSERT_ID();
END //

DELIMITER ;
