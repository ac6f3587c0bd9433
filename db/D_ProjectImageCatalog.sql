-- t_d_projectimagecatalog: the table of D_ProjectImageCatalogEntity and the stored procedures that D_ProjectImageCatalogDBO can reach.

CREATE TABLE t_d_projectimagecatalog (
  `CatalogCode` VARCHAR(128) NULL,
  `CatalogID` BIGINT NOT NULL AUTO_INCREMENT,
  `CatalogName` VARCHAR(256) NULL,
  `CatalogType` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `ImageCount` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`CatalogID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectImageCatalogEntity(IN `CatalogID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimagecatalog t WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE DeleteD_ProjectImageCatalogEntity(IN `CatalogID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectimagecatalog t WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE InsertD_ProjectImageCatalogEntity(IN `CatalogCode` VARCHAR(128), IN `CatalogName` VARCHAR(256), IN `CatalogType` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ImageCount` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `CatalogID` BIGINT)
BEGIN
  INSERT INTO t_d_projectimagecatalog (`CatalogCode`, `CatalogName`, `CatalogType`, `CreateTime`, `CreatorID`, `ImageCount`, `IsDeleted`, `IsShow`, `ParentID`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`)
    VALUES (`CatalogCode`, `CatalogName`, `CatalogType`, `CreateTime`, `CreatorID`, `ImageCount`, `IsDeleted`, `IsShow`, `ParentID`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`);
  SET `CatalogID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectImageCatalogEntity(IN `CatalogCode` VARCHAR(128), IN `CatalogName` VARCHAR(256), IN `CatalogType` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ImageCount` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `CatalogID` BIGINT)
BEGIN
  UPDATE t_d_projectimagecatalog t SET t.`CatalogCode` = `CatalogCode`, t.`CatalogName` = `CatalogName`, t.`CatalogType` = `CatalogType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`ImageCount` = `ImageCount`, t.`IsDeleted` = `IsDeleted`, t.`IsShow` = `IsShow`, t.`ParentID` = `ParentID`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE GetD_ProjectImageCatalogCollection(IN `ParentID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimagecatalog t
    WHERE (`ParentID` IS NULL OR t.`ParentID` = `ParentID`)
    ORDER BY t.`CatalogID`;
END //

-- Used by D_ProjectImageCatalogDBO when args has "WorksID": the catalogs that hold images of
-- that works (t_d_worksdetaiinfo rows with this WorksID), each with ImageCount = the number of
-- those images in it.
CREATE PROCEDURE GetD_ProjectImageCatalogCountByWorksID(IN `WorksID` BIGINT)
BEGIN
  SELECT t.`CatalogCode`, t.`CatalogID`, t.`CatalogName`, t.`CatalogType`, t.`CreateTime`, t.`CreatorID`,
         (SELECT COUNT(*) FROM t_d_worksdetaiinfo d WHERE d.`CatalogID` = t.`CatalogID` AND d.`WorksID` = `WorksID`) AS `ImageCount`,
         t.`IsDeleted`, t.`IsShow`, t.`ParentID`, t.`Remark`, t.`SortNo`, t.`UpdateTime`, t.`UpdatorID`
    FROM t_d_projectimagecatalog t
    WHERE EXISTS (SELECT 1 FROM t_d_worksdetaiinfo d WHERE d.`CatalogID` = t.`CatalogID` AND d.`WorksID` = `WorksID`)
    ORDER BY t.`SortNo`, t.`CatalogID`;
END //

DELIMITER ;
