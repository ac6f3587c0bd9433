-- t_h_helpinfo: the table of H_HelpInfoEntity and the stored procedures that H_HelpInfoDBO can reach.

CREATE TABLE t_h_helpinfo (
  `CatalogID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `FlagString` VARCHAR(256) NULL,
  `HelpCode` VARCHAR(128) NULL,
  `HelpContent` TEXT NULL,
  `HelpID` BIGINT NOT NULL AUTO_INCREMENT,
  `HelpName` VARCHAR(256) NULL,
  `IsChild` TINYINT(1) NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `Remark` TEXT NULL,
  `SortNo` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`HelpID`)
);

DELIMITER //
CREATE PROCEDURE GetH_HelpInfoEntity(IN `HelpID` BIGINT)
BEGIN
  SELECT t.* FROM t_h_helpinfo t WHERE t.`HelpID` = `HelpID`;
END //

-- Lists the help entries that are not removed (RemoveH_HelpInfoEntity only sets IsDeleted), of one
-- catalog when args gives "CatalogID".
CREATE PROCEDURE GetH_HelpInfoCollection(IN `CatalogID` BIGINT)
BEGIN
  SELECT t.* FROM t_h_helpinfo t
    WHERE (t.`IsDeleted` IS NULL OR t.`IsDeleted` = 0) AND (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`)
    ORDER BY t.`HelpID`;
END //

-- GetH_HelpInfoCollection with args "PageIndex": one page of the entries that the list above
-- gives, with their count.
CREATE PROCEDURE GetH_HelpInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CatalogID` BIGINT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE rowsPerPage INT;
  DECLARE skipRows INT;
  SET rowsPerPage = COALESCE(`PageSize`, 10);
  SET skipRows = (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * rowsPerPage;
  SELECT COUNT(*) INTO `RecordCount` FROM t_h_helpinfo t
    WHERE (t.`IsDeleted` IS NULL OR t.`IsDeleted` = 0) AND (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`);
  SET `PageCount` = CEIL(`RecordCount` / rowsPerPage);
  SELECT t.* FROM t_h_helpinfo t
    WHERE (t.`IsDeleted` IS NULL OR t.`IsDeleted` = 0) AND (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`)
    ORDER BY t.`HelpID` LIMIT rowsPerPage OFFSET skipRows;
END //

-- RemoveH_HelpInfoEntity (override): a removal only sets IsDeleted; the row stays.
CREATE PROCEDURE DeleteH_HelpInfoEntityByUpdateIsDelFlag(IN `HelpID` BIGINT)
BEGIN
  UPDATE t_h_helpinfo t SET t.`IsDeleted` = 1 WHERE t.`HelpID` = `HelpID`;
END //

-- UpdateH_HelpInfoEntity (override): changes only the fields that the entity carries.
CREATE PROCEDURE UpdateH_HelpInfoEntitySome(IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FlagString` VARCHAR(256), IN `HelpCode` VARCHAR(128), IN `HelpContent` TEXT, IN `HelpName` VARCHAR(256), IN `IsChild` TINYINT(1), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Keyword` TEXT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `HelpID` BIGINT)
BEGIN
  UPDATE t_h_helpinfo t SET t.`CatalogID` = COALESCE(`CatalogID`, t.`CatalogID`), t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`), t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`FlagString` = COALESCE(`FlagString`, t.`FlagString`), t.`HelpCode` = COALESCE(`HelpCode`, t.`HelpCode`), t.`HelpContent` = COALESCE(`HelpContent`, t.`HelpContent`), t.`HelpName` = COALESCE(`HelpName`, t.`HelpName`), t.`IsChild` = COALESCE(`IsChild`, t.`IsChild`), t.`IsDeleted` = COALESCE(`IsDeleted`, t.`IsDeleted`), t.`IsShow` = COALESCE(`IsShow`, t.`IsShow`), t.`Keyword` = COALESCE(`Keyword`, t.`Keyword`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`SortNo` = COALESCE(`SortNo`, t.`SortNo`), t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`HelpID` = `HelpID`;
END //

-- InsertH_HelpInfoEntity (override): adds the entry (not removed) and gives it a HelpCode ("HP"
-- and the key) when the caller leaves HelpCode empty; the key and the code come back on the
-- entity.
CREATE PROCEDURE InsertH_HelpInfoEntityForCode(IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FlagString` VARCHAR(256), INOUT `HelpCode` VARCHAR(128), IN `HelpContent` TEXT, IN `HelpName` VARCHAR(256), IN `IsChild` TINYINT(1), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Keyword` TEXT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `HelpID` BIGINT)
BEGIN
  INSERT INTO t_h_helpinfo (`CatalogID`, `CreateTime`, `CreatorID`, `FlagString`, `HelpCode`, `HelpContent`, `HelpName`, `IsChild`, `IsDeleted`, `IsShow`, `Keyword`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`)
    VALUES (`CatalogID`, `CreateTime`, `CreatorID`, `FlagString`, `HelpCode`, `HelpContent`, `HelpName`, `IsChild`, COALESCE(`IsDeleted`, 0), `IsShow`, `Keyword`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`);
  SET `HelpID` = LAST_INSERT_ID();
  IF `HelpCode` IS NULL OR `HelpCode` = '' THEN
    SET `HelpCode` = CONCAT('HP', LPAD(`HelpID`, 8, '0'));
    UPDATE t_h_helpinfo t SET t.`HelpCode` = `HelpCode` WHERE t.`HelpID` = `HelpID`;
  END IF;
END //

DELIMITER ;
