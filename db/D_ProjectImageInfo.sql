-- t_d_projectimageinfo: the table of D_ProjectImageInfoEntity and the stored procedures that D_ProjectImageInfoDBO can reach.

CREATE TABLE t_d_projectimageinfo (
  `CatalogID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `FileSize` DOUBLE NULL,
  `FileType` BIGINT NULL,
  `ImageCode` VARCHAR(128) NULL,
  `ImageDesc` TEXT NULL,
  `ImageID` BIGINT NOT NULL AUTO_INCREMENT,
  `ImageName` VARCHAR(256) NULL,
  `ImageUrl` TEXT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsIncludeProduct` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `OrderID` BIGINT NULL,
  `ProjectID` BIGINT NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `SourceFile` TEXT NULL,
  `SourceFileType` BIGINT NULL,
  `SpaceTtype` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`ImageID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectImageInfoEntity(IN `ImageID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimageinfo t WHERE t.`ImageID` = `ImageID`;
END //

CREATE PROCEDURE DeleteD_ProjectImageInfoEntity(IN `ImageID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectimageinfo t WHERE t.`ImageID` = `ImageID`;
END //

CREATE PROCEDURE UpdateD_ProjectImageInfoEntity(IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FileSize` DOUBLE, IN `FileType` BIGINT, IN `ImageCode` VARCHAR(128), IN `ImageDesc` TEXT, IN `ImageName` VARCHAR(256), IN `ImageUrl` TEXT, IN `IsDeleted` TINYINT(1), IN `IsIncludeProduct` TINYINT(1), IN `IsShow` TINYINT(1), IN `OrderID` BIGINT, IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT, IN `SpaceTtype` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ImageID` BIGINT)
BEGIN
  UPDATE t_d_projectimageinfo t SET t.`CatalogID` = `CatalogID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`FileSize` = `FileSize`, t.`FileType` = `FileType`, t.`ImageCode` = `ImageCode`, t.`ImageDesc` = `ImageDesc`, t.`ImageName` = `ImageName`, t.`ImageUrl` = `ImageUrl`, t.`IsDeleted` = `IsDeleted`, t.`IsIncludeProduct` = `IsIncludeProduct`, t.`IsShow` = `IsShow`, t.`OrderID` = `OrderID`, t.`ProjectID` = `ProjectID`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`SourceFile` = `SourceFile`, t.`SourceFileType` = `SourceFileType`, t.`SpaceTtype` = `SpaceTtype`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`ImageID` = `ImageID`;
END //

CREATE PROCEDURE GetD_ProjectImageInfoCollection()
BEGIN
  SELECT t.* FROM t_d_projectimageinfo t ORDER BY t.`ImageID`;
END //

DELIMITER ;
