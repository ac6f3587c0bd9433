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

DELIMITER ;
