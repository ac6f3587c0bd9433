-- t_d_contractinfo: the table of D_ContractInfoEntity and the stored procedures that D_ContractInfoDBO can reach.

CREATE TABLE t_d_contractinfo (
  `CatalogID` BIGINT NULL,
  `Content` TEXT NULL,
  `ContractCode` VARCHAR(128) NULL,
  `ContractID` BIGINT NOT NULL AUTO_INCREMENT,
  `ContractName` VARCHAR(256) NULL,
  `ContractType` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`ContractID`)
);

DELIMITER //
CREATE PROCEDURE DeleteD_ContractInfoEntity(IN `ContractID` BIGINT)
BEGIN
  DELETE t FROM t_d_contractinfo t WHERE t.`ContractID` = `ContractID`;
END //

CREATE PROCEDURE GetD_ContractInfoCollection()
BEGIN
  SELECT t.* FROM t_d_contractinfo t ORDER BY t.`ContractID`;
END //

DELIMITER ;
