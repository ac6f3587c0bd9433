-- t_c_basecatalog: the table of C_BaseCatalogEntity and the stored procedures that C_BaseCatalogDBO can reach.

CREATE TABLE t_c_basecatalog (
  `CatalogCode` VARCHAR(128) NULL,
  `CatalogID` BIGINT NOT NULL AUTO_INCREMENT,
  `CatalogName` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Description` TEXT NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`CatalogID`)
);

DELIMITER //
CREATE PROCEDURE GetC_BaseCatalogEntity(IN `CatalogID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_basecatalog t WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE DeleteC_BaseCatalogEntity(IN `CatalogID` BIGINT)
BEGIN
  DELETE t FROM t_c_basecatalog t WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE InsertC_BaseCatalogEntity(IN `CatalogCode` VARCHAR(128), IN `CatalogName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Description` TEXT, IN `ParentID` BIGINT, IN `Remark` TEXT, OUT `CatalogID` BIGINT)
BEGIN
  INSERT INTO t_c_basecatalog (`CatalogCode`, `CatalogName`, `CreateTime`, `CreatorID`, `Description`, `ParentID`, `Remark`)
    VALUES (`CatalogCode`, `CatalogName`, `CreateTime`, `CreatorID`, `Description`, `ParentID`, `Remark`);
  SET `CatalogID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_BaseCatalogEntity(IN `CatalogCode` VARCHAR(128), IN `CatalogName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Description` TEXT, IN `ParentID` BIGINT, IN `Remark` TEXT, IN `CatalogID` BIGINT)
BEGIN
  UPDATE t_c_basecatalog t SET t.`CatalogCode` = `CatalogCode`, t.`CatalogName` = `CatalogName`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`Description` = `Description`, t.`ParentID` = `ParentID`, t.`Remark` = `Remark`
    WHERE t.`CatalogID` = `CatalogID`;
END //

CREATE PROCEDURE GetC_BaseCatalogCollection()
BEGIN
  SELECT t.* FROM t_c_basecatalog t ORDER BY t.`CatalogID`;
END //

DELIMITER ;
