-- t_e_contractinfo: the table of E_ContractInfoEntity and the stored procedures that E_ContractInfoDBO can reach.

CREATE TABLE t_e_contractinfo (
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
CREATE PROCEDURE DeleteE_ContractInfoEntity(IN `ContractID` BIGINT)
BEGIN
  DELETE t FROM t_e_contractinfo t WHERE t.`ContractID` = `ContractID`;
END //

CREATE PROCEDURE GetE_ContractInfoCollection()
BEGIN
  SELECT t.* FROM t_e_contractinfo t ORDER BY t.`ContractID`;
END //

DELIMITER ;
