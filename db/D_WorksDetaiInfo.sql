-- t_d_worksdetaiinfo: the table of D_WorksDetaiInfoEntity and the stored procedures that D_WorksDetaiInfoDBO can reach.

CREATE TABLE t_d_worksdetaiinfo (
  `AuditStatus` BIGINT NULL,
  `CatalogID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DeepenDesigner` BIGINT NULL,
  `DetailCode` VARCHAR(128) NULL,
  `DetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `FileSize` DOUBLE NULL,
  `ImageCode` VARCHAR(128) NULL,
  `ImageDesc` TEXT NULL,
  `ImageName` VARCHAR(256) NULL,
  `ImageUrl` TEXT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsIncludeProduct` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `SourceFile` TEXT NULL,
  `SourceFileType` BIGINT NULL,
  `SpaceTtype` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `WorksID` BIGINT NULL,
  PRIMARY KEY (`DetailID`)
);

DELIMITER //
CREATE PROCEDURE GetD_WorksDetaiInfoEntity(IN `DetailID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_worksdetaiinfo t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE DeleteD_WorksDetaiInfoEntity(IN `DetailID` BIGINT)
BEGIN
  DELETE t FROM t_d_worksdetaiinfo t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE InsertD_WorksDetaiInfoEntity(IN `AuditStatus` BIGINT, IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DeepenDesigner` BIGINT, IN `DetailCode` VARCHAR(128), IN `FileSize` DOUBLE, IN `ImageCode` VARCHAR(128), IN `ImageDesc` TEXT, IN `ImageName` VARCHAR(256), IN `ImageUrl` TEXT, IN `IsDeleted` TINYINT(1), IN `IsIncludeProduct` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `SortNo` INT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT, IN `SpaceTtype` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorksID` BIGINT, OUT `DetailID` BIGINT)
BEGIN
  INSERT INTO t_d_worksdetaiinfo (`AuditStatus`, `CatalogID`, `CreateTime`, `CreatorID`, `DeepenDesigner`, `DetailCode`, `FileSize`, `ImageCode`, `ImageDesc`, `ImageName`, `ImageUrl`, `IsDeleted`, `IsIncludeProduct`, `IsShow`, `Remark`, `SortNo`, `SourceFile`, `SourceFileType`, `SpaceTtype`, `UpdateTime`, `UpdatorID`, `WorksID`)
    VALUES (`AuditStatus`, `CatalogID`, `CreateTime`, `CreatorID`, `DeepenDesigner`, `DetailCode`, `FileSize`, `ImageCode`, `ImageDesc`, `ImageName`, `ImageUrl`, `IsDeleted`, `IsIncludeProduct`, `IsShow`, `Remark`, `SortNo`, `SourceFile`, `SourceFileType`, `SpaceTtype`, `UpdateTime`, `UpdatorID`, `WorksID`);
  SET `DetailID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_WorksDetaiInfoEntity(IN `AuditStatus` BIGINT, IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DeepenDesigner` BIGINT, IN `DetailCode` VARCHAR(128), IN `FileSize` DOUBLE, IN `ImageCode` VARCHAR(128), IN `ImageDesc` TEXT, IN `ImageName` VARCHAR(256), IN `ImageUrl` TEXT, IN `IsDeleted` TINYINT(1), IN `IsIncludeProduct` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `SortNo` INT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT, IN `SpaceTtype` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorksID` BIGINT, IN `DetailID` BIGINT)
BEGIN
  UPDATE t_d_worksdetaiinfo t SET t.`AuditStatus` = `AuditStatus`, t.`CatalogID` = `CatalogID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DeepenDesigner` = `DeepenDesigner`, t.`DetailCode` = `DetailCode`, t.`FileSize` = `FileSize`, t.`ImageCode` = `ImageCode`, t.`ImageDesc` = `ImageDesc`, t.`ImageName` = `ImageName`, t.`ImageUrl` = `ImageUrl`, t.`IsDeleted` = `IsDeleted`, t.`IsIncludeProduct` = `IsIncludeProduct`, t.`IsShow` = `IsShow`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`SourceFile` = `SourceFile`, t.`SourceFileType` = `SourceFileType`, t.`SpaceTtype` = `SpaceTtype`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`WorksID` = `WorksID`
    WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE GetD_WorksDetaiInfoCollection()
BEGIN
  SELECT t.* FROM t_d_worksdetaiinfo t ORDER BY t.`DetailID`;
END //

-- Details shown on a works' page (args "f_worksdetail" picks it; the DBO removes that key): the
-- details of the works that are shown and not deleted, in their sort order.
CREATE PROCEDURE GetD_WorksDetaiInfoCollectionForViewWorkDetail(IN `WorksID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_worksdetaiinfo t
    WHERE (`WorksID` IS NULL OR t.`WorksID` = `WorksID`)
      AND COALESCE(t.`IsShow`, 1) = 1 AND COALESCE(t.`IsDeleted`, 0) = 0
    ORDER BY t.`SortNo`, t.`DetailID`;
END //

-- One page of details, optionally of one works, catalog or audit status.
CREATE PROCEDURE GetD_WorksDetaiInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `WorksID` BIGINT,
  IN `CatalogID` BIGINT, IN `AuditStatus` BIGINT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT COALESCE(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * COALESCE(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_d_worksdetaiinfo t
    WHERE (`WorksID` IS NULL OR t.`WorksID` = `WorksID`) AND (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`)
      AND (`AuditStatus` IS NULL OR t.`AuditStatus` = `AuditStatus`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_d_worksdetaiinfo t
    WHERE (`WorksID` IS NULL OR t.`WorksID` = `WorksID`) AND (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`)
      AND (`AuditStatus` IS NULL OR t.`AuditStatus` = `AuditStatus`)
    ORDER BY t.`SortNo`, t.`DetailID` LIMIT v_size OFFSET v_skip;
END //

CREATE PROCEDURE GetD_WorksDetaiInfoCollectionByWorksID(IN `WorksID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_worksdetaiinfo t WHERE t.`WorksID` = `WorksID` ORDER BY t.`SortNo`, t.`DetailID`;
END //

-- Details of several works: args "WorksIDS" holds their IDs separated by commas.
CREATE PROCEDURE GetD_WorksDetaiInfoListByWorksID(IN `WorksIDS` TEXT)
BEGIN
  SELECT t.* FROM t_d_worksdetaiinfo t
    WHERE FIND_IN_SET(t.`WorksID`, REPLACE(`WorksIDS`, ' ', '')) > 0
    ORDER BY t.`WorksID`, t.`SortNo`, t.`DetailID`;
END //

-- Remark "ForCode": the insert of a detail whose DetailCode must be unique.
CREATE PROCEDURE InsertD_WorksDetaiInfoEntityForCode(IN `AuditStatus` BIGINT, IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DeepenDesigner` BIGINT, IN `DetailCode` VARCHAR(128), IN `FileSize` DOUBLE, IN `ImageCode` VARCHAR(128), IN `ImageDesc` TEXT, IN `ImageName` VARCHAR(256), IN `ImageUrl` TEXT, IN `IsDeleted` TINYINT(1), IN `IsIncludeProduct` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `SortNo` INT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT, IN `SpaceTtype` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorksID` BIGINT, OUT `DetailID` BIGINT)
BEGIN
  IF EXISTS (SELECT 1 FROM t_d_worksdetaiinfo d WHERE d.`DetailCode` = `DetailCode`) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'DetailCode already exists';
  END IF;
  INSERT INTO t_d_worksdetaiinfo (`AuditStatus`, `CatalogID`, `CreateTime`, `CreatorID`, `DeepenDesigner`, `DetailCode`, `FileSize`, `ImageCode`, `ImageDesc`, `ImageName`, `ImageUrl`, `IsDeleted`, `IsIncludeProduct`, `IsShow`, `Remark`, `SortNo`, `SourceFile`, `SourceFileType`, `SpaceTtype`, `UpdateTime`, `UpdatorID`, `WorksID`)
    VALUES (`AuditStatus`, `CatalogID`, `CreateTime`, `CreatorID`, `DeepenDesigner`, `DetailCode`, `FileSize`, `ImageCode`, `ImageDesc`, `ImageName`, `ImageUrl`, `IsDeleted`, `IsIncludeProduct`, `IsShow`, `Remark`, `SortNo`, `SourceFile`, `SourceFileType`, `SpaceTtype`, `UpdateTime`, `UpdatorID`, `WorksID`);
  SET `DetailID` = LAST_INSERT_ID();
END //

-- Remark "src": changes the source file of a detail.
CREATE PROCEDURE UpdateD_WorksDetaiInfoSRCById(IN `DetailID` BIGINT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT,
  IN `FileSize` DOUBLE)
BEGIN
  UPDATE t_d_worksdetaiinfo t SET t.`SourceFile` = `SourceFile`, t.`SourceFileType` = `SourceFileType`, t.`FileSize` = `FileSize`
    WHERE t.`DetailID` = `DetailID`;
END //

-- Remark "desc": changes the description of a detail's image.
CREATE PROCEDURE UpdateD_WorksDetaiInfoEntityById(IN `DetailID` BIGINT, IN `ImageDesc` TEXT)
BEGIN
  UPDATE t_d_worksdetaiinfo t SET t.`ImageDesc` = `ImageDesc`
    WHERE t.`DetailID` = `DetailID`;
END //

-- Remark "5" or "6" (passed on, not cleared): the audit status that the detail is submitted
-- with ("TJ"); the DBO runs it through GetByField, so it returns no rows.
CREATE PROCEDURE UpdataD_WorksDetailInfoTJByDetailID(IN `DetailID` BIGINT, IN `Remark` TEXT)
BEGIN
  UPDATE t_d_worksdetaiinfo t SET t.`AuditStatus` = CAST(`Remark` AS SIGNED) WHERE t.`DetailID` = `DetailID`;
END //

DELIMITER ;
