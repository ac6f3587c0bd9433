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

-- The DBO's read: the contract of a catalog (CatalogID); a caller that gives only the key
-- (GetD_ContractInfoEntityByID) reads it by ContractID. The newest contract wins.
CREATE PROCEDURE GetD_ContractInfoEntityByCatalogID(IN `ContractID` BIGINT, IN `CatalogID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_contractinfo t
    WHERE (`ContractID` IS NOT NULL OR `CatalogID` IS NOT NULL)
      AND (`ContractID` IS NULL OR t.`ContractID` = `ContractID`)
      AND (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`)
    ORDER BY t.`ContractID` DESC LIMIT 1;
END //

-- The DBO's update: changes only the fields that the entity gives (NULL keeps the stored value).
CREATE PROCEDURE UpdateD_ContractInfoEntitySome(IN `CatalogID` BIGINT, IN `Content` TEXT, IN `ContractCode` VARCHAR(128), IN `ContractName` VARCHAR(256), IN `ContractType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ContractID` BIGINT)
BEGIN
  UPDATE t_d_contractinfo t SET t.`CatalogID` = COALESCE(`CatalogID`, t.`CatalogID`), t.`Content` = COALESCE(`Content`, t.`Content`),
      t.`ContractCode` = COALESCE(`ContractCode`, t.`ContractCode`), t.`ContractName` = COALESCE(`ContractName`, t.`ContractName`),
      t.`ContractType` = COALESCE(`ContractType`, t.`ContractType`), t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`),
      t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`IsDeleted` = COALESCE(`IsDeleted`, t.`IsDeleted`),
      t.`IsShow` = COALESCE(`IsShow`, t.`IsShow`), t.`Remark` = COALESCE(`Remark`, t.`Remark`),
      t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`ContractID` = `ContractID`;
END //

-- The DBO's insert: a contract without a code gets one made from its new key.
CREATE PROCEDURE InsertD_ContractInfoEntityForCode(IN `CatalogID` BIGINT, IN `Content` TEXT, INOUT `ContractCode` VARCHAR(128), IN `ContractName` VARCHAR(256), IN `ContractType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `ContractID` BIGINT)
BEGIN
  INSERT INTO t_d_contractinfo (`CatalogID`, `Content`, `ContractCode`, `ContractName`, `ContractType`, `CreateTime`, `CreatorID`, `IsDeleted`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`)
    VALUES (`CatalogID`, `Content`, `ContractCode`, `ContractName`, `ContractType`, `CreateTime`, `CreatorID`, `IsDeleted`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`);
  SET `ContractID` = LAST_INSERT_ID();
  IF `ContractCode` IS NULL OR `ContractCode` = '' THEN
    SET `ContractCode` = CONCAT('HT', DATE_FORMAT(NOW(), '%Y%m%d'), LPAD(`ContractID`, 6, '0'));
    UPDATE t_d_contractinfo t SET t.`ContractCode` = `ContractCode` WHERE t.`ContractID` = `ContractID`;
  END IF;
END //

DELIMITER ;
