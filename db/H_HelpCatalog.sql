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

DELIMITER ;
