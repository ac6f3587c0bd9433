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

DELIMITER ;
