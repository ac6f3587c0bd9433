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

CREATE PROCEDURE GetE_ContractInfoCollection(IN `ContractType` BIGINT)
BEGIN
  SELECT t.* FROM t_e_contractinfo t
    WHERE (`ContractType` IS NULL OR t.`ContractType` = `ContractType`)
    ORDER BY t.`ContractID`;
END //

-- Insert that gives the contract a code when none is set (HT + date + ID); the code and ID come back.
CREATE PROCEDURE InsertE_ContractInfoEntityForCode(IN `Content` TEXT, INOUT `ContractCode` VARCHAR(128), IN `ContractName` VARCHAR(256), IN `ContractType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `ContractID` BIGINT)
BEGIN
  INSERT INTO t_e_contractinfo (`Content`, `ContractCode`, `ContractName`, `ContractType`, `CreateTime`, `CreatorID`, `IsDeleted`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`)
    VALUES (`Content`, `ContractCode`, `ContractName`, `ContractType`, `CreateTime`, `CreatorID`, `IsDeleted`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`);
  SET `ContractID` = LAST_INSERT_ID();
  IF `ContractCode` IS NULL OR `ContractCode` = '' THEN
    SET `ContractCode` = CONCAT('HT', DATE_FORMAT(NOW(), '%Y%m%d'), LPAD(`ContractID`, 6, '0'));
    UPDATE t_e_contractinfo t SET t.`ContractCode` = `ContractCode` WHERE t.`ContractID` = `ContractID`;
  END IF;
END //

-- Update of some columns by ContractID (GetByField): the editable fields given (not NULL) are written;
-- code and creation data are kept; UpdateTime defaults to now.
CREATE PROCEDURE UpdateE_ContractInfoEntitySome(IN `ContractID` BIGINT, IN `Content` TEXT, IN `ContractName` VARCHAR(256), IN `ContractType` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdatorID` BIGINT, IN `UpdateTime` DATETIME)
BEGIN
  UPDATE t_e_contractinfo t SET t.`Content` = COALESCE(`Content`, t.`Content`), t.`ContractName` = COALESCE(`ContractName`, t.`ContractName`), t.`ContractType` = COALESCE(`ContractType`, t.`ContractType`), t.`IsDeleted` = COALESCE(`IsDeleted`, t.`IsDeleted`), t.`IsShow` = COALESCE(`IsShow`, t.`IsShow`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`), t.`UpdateTime` = IFNULL(`UpdateTime`, NOW())
    WHERE t.`ContractID` = `ContractID`;
END //

-- Fetch by field (GetByField): by ContractID and/or ContractType, whichever is set; the latest first.
CREATE PROCEDURE GetE_ContractInfoEntityByContractType(IN `ContractID` BIGINT, IN `ContractType` BIGINT)
BEGIN
  SELECT t.* FROM t_e_contractinfo t
    WHERE (`ContractID` IS NOT NULL OR `ContractType` IS NOT NULL)
      AND (`ContractID` IS NULL OR t.`ContractID` = `ContractID`) AND (`ContractType` IS NULL OR t.`ContractType` = `ContractType`)
    ORDER BY t.`ContractID` DESC LIMIT 1;
END //

DELIMITER ;
