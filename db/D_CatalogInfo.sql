-- t_d_cataloginfo: the table of D_CatalogInfoEntity and the stored procedures that D_CatalogInfoDBO can reach.

CREATE TABLE t_d_cataloginfo (
  `CreatorID` BIGINT NULL,
  `Icon` TEXT NULL,
  `IsChild` TINYINT(1) NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `LevelCount` BIGINT NULL,
  `MenuName` VARCHAR(256) NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  `TreeCode` VARCHAR(128) NULL,
  `TreeLevel` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `CatalogCode` VARCHAR(128) NULL,
  `CatalogDesc` TEXT NULL,
  `CatalogID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME NULL,
  PRIMARY KEY (`CatalogID`)
);

DELIMITER //
CREATE PROCEDURE GetD_CatalogInfoEntity(IN `CatalogID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_cataloginfo t WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE GetD_CatalogInfoCollection()
BEGIN
  SELECT t.* FROM t_d_cataloginfo t ORDER BY t.`CatalogID`;
END //

-- Children of one catalog (args "parentID", matched without regard to case) at one tree level
-- (args "TreeLevel"); a parentID left out lists that whole level.
CREATE PROCEDURE GetD_CatalogInfoCollectionByParentIDAndTreeLevel(IN `ParentID` BIGINT, IN `TreeLevel` BIGINT)
BEGIN
  SELECT t.* FROM t_d_cataloginfo t
    WHERE t.`TreeLevel` = `TreeLevel` AND (`ParentID` IS NULL OR t.`ParentID` = `ParentID`)
    ORDER BY t.`TreeCode`, t.`CatalogID`;
END //

-- The direct children of one catalog (args "parentID").
CREATE PROCEDURE GetD_CatalogInfoCollectionByParentID(IN `ParentID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_cataloginfo t WHERE t.`ParentID` = `ParentID` ORDER BY t.`TreeCode`, t.`CatalogID`;
END //

-- The catalog whose tree code is given and every catalog below it (their codes start with it).
CREATE PROCEDURE GetD_CatalogCollectionByTreeCode(IN `TreeCode` VARCHAR(128))
BEGIN
  SELECT t.* FROM t_d_cataloginfo t
    WHERE LEFT(t.`TreeCode`, CHAR_LENGTH(`TreeCode`)) = `TreeCode`
    ORDER BY t.`TreeCode`;
END //

-- Removes a catalog with everything below it. RemoveByField sends the entity's TreeCode and its
-- CatalogID (from EntityID when removed by ID); a missing TreeCode is read from the row.
CREATE PROCEDURE DeleteD_CatalogInfoEntityByTreeCode(IN `CatalogID` BIGINT, IN `TreeCode` VARCHAR(128))
BEGIN
  DECLARE code VARCHAR(128);
  SET code = COALESCE(`TreeCode`, (SELECT c.`TreeCode` FROM t_d_cataloginfo c WHERE c.`CatalogID` = `CatalogID`));
  DELETE t FROM t_d_cataloginfo t
    WHERE t.`CatalogID` = `CatalogID`
       OR (code IS NOT NULL AND LEFT(t.`TreeCode`, CHAR_LENGTH(code)) = code);
END //

CREATE PROCEDURE UpdateD_CatalogInfosEntityByCatalogID(IN `CreatorID` BIGINT, IN `Icon` TEXT, IN `IsChild` TINYINT(1), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `LevelCount` BIGINT, IN `MenuName` VARCHAR(256), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `TreeCode` VARCHAR(128), IN `TreeLevel` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `CatalogCode` VARCHAR(128), IN `CatalogDesc` TEXT, IN `CreateTime` DATETIME, IN `CatalogID` BIGINT)
BEGIN
  UPDATE t_d_cataloginfo t SET t.`CreatorID` = `CreatorID`, t.`Icon` = `Icon`, t.`IsChild` = `IsChild`, t.`IsDeleted` = `IsDeleted`, t.`IsShow` = `IsShow`, t.`LevelCount` = `LevelCount`, t.`MenuName` = `MenuName`, t.`ParentID` = `ParentID`, t.`Remark` = `Remark`, t.`TreeCode` = `TreeCode`, t.`TreeLevel` = `TreeLevel`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`CatalogCode` = `CatalogCode`, t.`CatalogDesc` = `CatalogDesc`, t.`CreateTime` = `CreateTime`
    WHERE t.`CatalogID` = `CatalogID`;
END //

-- The insert of every catalog. The DBO always adds TreeCode = '1' to the call: the procedure
-- then makes the tree code itself, the parent's code (none for a root) followed by the new
-- CatalogID and '.', so that the codes of a subtree all start with the code of its top.
CREATE PROCEDURE InsertD_CatalogInfoEntityCatalog(IN `CreatorID` BIGINT, IN `Icon` TEXT, IN `IsChild` TINYINT(1), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `LevelCount` BIGINT, IN `MenuName` VARCHAR(256), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `TreeCode` VARCHAR(128), IN `TreeLevel` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `CatalogCode` VARCHAR(128), IN `CatalogDesc` TEXT, IN `CreateTime` DATETIME, OUT `CatalogID` BIGINT)
BEGIN
  INSERT INTO t_d_cataloginfo (`CreatorID`, `Icon`, `IsChild`, `IsDeleted`, `IsShow`, `LevelCount`, `MenuName`, `ParentID`, `Remark`, `TreeCode`, `TreeLevel`, `UpdateTime`, `UpdatorID`, `CatalogCode`, `CatalogDesc`, `CreateTime`)
    VALUES (`CreatorID`, `Icon`, `IsChild`, `IsDeleted`, `IsShow`, `LevelCount`, `MenuName`, `ParentID`, `Remark`, `TreeCode`, `TreeLevel`, `UpdateTime`, `UpdatorID`, `CatalogCode`, `CatalogDesc`, `CreateTime`);
  SET `CatalogID` = LAST_INSERT_ID();
  IF `TreeCode` = '1' THEN
    UPDATE t_d_cataloginfo t
      LEFT JOIN t_d_cataloginfo p ON p.`CatalogID` = t.`ParentID`
      SET t.`TreeCode` = CONCAT(COALESCE(p.`TreeCode`, ''), t.`CatalogID`, '.')
      WHERE t.`CatalogID` = `CatalogID`;
  END IF;
END //

-- Remark "parent": the parent of the catalog, or the catalog itself when it has none.
CREATE PROCEDURE GetD_CatalogInfoOrParent(IN `CatalogID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_cataloginfo c
    JOIN t_d_cataloginfo t ON t.`CatalogID` = COALESCE(
      (SELECT p.`CatalogID` FROM t_d_cataloginfo p WHERE p.`CatalogID` = c.`ParentID`), c.`CatalogID`)
    WHERE c.`CatalogID` = `CatalogID`;
END //

DELIMITER ;
