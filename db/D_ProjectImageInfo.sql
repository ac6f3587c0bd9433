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

CREATE PROCEDURE GetD_ProjectImageInfoCollection(IN `OrderID` BIGINT, IN `ProjectID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimageinfo t
    WHERE (`OrderID` IS NULL OR t.`OrderID` = `OrderID`) AND (`ProjectID` IS NULL OR t.`ProjectID` = `ProjectID`)
    ORDER BY t.`ImageID`;
END //

-- The insert of D_ProjectImageInfoDBO: as the standard insert, and an empty ImageCode is made
-- from the new ImageID; the code goes back to the entity with the key.
CREATE PROCEDURE InsertD_ProjectImageInfoEntityForCode(IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FileSize` DOUBLE, IN `FileType` BIGINT, INOUT `ImageCode` VARCHAR(128), IN `ImageDesc` TEXT, IN `ImageName` VARCHAR(256), IN `ImageUrl` TEXT, IN `IsDeleted` TINYINT(1), IN `IsIncludeProduct` TINYINT(1), IN `IsShow` TINYINT(1), IN `OrderID` BIGINT, IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT, IN `SpaceTtype` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `ImageID` BIGINT)
BEGIN
  INSERT INTO t_d_projectimageinfo (`CatalogID`, `CreateTime`, `CreatorID`, `FileSize`, `FileType`, `ImageCode`, `ImageDesc`, `ImageName`, `ImageUrl`, `IsDeleted`, `IsIncludeProduct`, `IsShow`, `OrderID`, `ProjectID`, `Remark`, `SortNo`, `SourceFile`, `SourceFileType`, `SpaceTtype`, `UpdateTime`, `UpdatorID`)
    VALUES (`CatalogID`, IFNULL(`CreateTime`, NOW()), `CreatorID`, `FileSize`, `FileType`, `ImageCode`, `ImageDesc`, `ImageName`, `ImageUrl`, `IsDeleted`, `IsIncludeProduct`, `IsShow`, `OrderID`, `ProjectID`, `Remark`, `SortNo`, `SourceFile`, `SourceFileType`, `SpaceTtype`, `UpdateTime`, `UpdatorID`);
  SET `ImageID` = LAST_INSERT_ID();
  IF `ImageCode` IS NULL OR `ImageCode` = '' THEN
    SET `ImageCode` = CONCAT('TP', LPAD(`ImageID`, 10, '0'));
    UPDATE t_d_projectimageinfo t SET t.`ImageCode` = `ImageCode` WHERE t.`ImageID` = `ImageID`;
  END IF;
END //

-- Used by D_ProjectImageInfoDBO when args has "CatalogID": the images of that catalog, of one
-- order when OrderID is given too.
CREATE PROCEDURE GetD_ProjectImageInfoCollectionByOrderID(IN `CatalogID` BIGINT, IN `OrderID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimageinfo t
    WHERE (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`) AND (`OrderID` IS NULL OR t.`OrderID` = `OrderID`)
    ORDER BY t.`SortNo`, t.`ImageID`;
END //

-- Update with Remark "src": changes only the image's source (ImageUrl, SourceFile,
-- SourceFileType) and the update stamp; the selector Remark is not stored.
CREATE PROCEDURE UpdateD_ProjectImageInfoSrcById(IN `ImageUrl` TEXT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ImageID` BIGINT)
BEGIN
  UPDATE t_d_projectimageinfo t SET t.`ImageUrl` = `ImageUrl`, t.`SourceFile` = `SourceFile`, t.`SourceFileType` = `SourceFileType`,
      t.`UpdateTime` = IFNULL(`UpdateTime`, NOW()), t.`UpdatorID` = IFNULL(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`ImageID` = `ImageID`;
END //

-- Update with Remark "Ins": changes only IsIncludeProduct (whether the image includes products)
-- and the update stamp; the selector Remark is not stored.
CREATE PROCEDURE UpdateD_ProjectImageInfoInsById(IN `IsIncludeProduct` TINYINT(1), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ImageID` BIGINT)
BEGIN
  UPDATE t_d_projectimageinfo t SET t.`IsIncludeProduct` = `IsIncludeProduct`,
      t.`UpdateTime` = IFNULL(`UpdateTime`, NOW()), t.`UpdatorID` = IFNULL(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`ImageID` = `ImageID`;
END //

-- Update with Remark "desc": changes only the image's description, its name when one is given,
-- and the update stamp; the selector Remark is not stored.
CREATE PROCEDURE UpdateD_ProjectImageInfoEntityById(IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FileSize` DOUBLE, IN `FileType` BIGINT, IN `ImageCode` VARCHAR(128), IN `ImageDesc` TEXT, IN `ImageName` VARCHAR(256), IN `ImageUrl` TEXT, IN `IsDeleted` TINYINT(1), IN `IsIncludeProduct` TINYINT(1), IN `IsShow` TINYINT(1), IN `OrderID` BIGINT, IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `SourceFile` TEXT, IN `SourceFileType` BIGINT, IN `SpaceTtype` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ImageID` BIGINT)
BEGIN
  UPDATE t_d_projectimageinfo t SET t.`ImageName` = IFNULL(`ImageName`, t.`ImageName`), t.`ImageDesc` = `ImageDesc`,
      t.`UpdateTime` = IFNULL(`UpdateTime`, NOW()), t.`UpdatorID` = IFNULL(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`ImageID` = `ImageID`;
END //

DELIMITER ;
