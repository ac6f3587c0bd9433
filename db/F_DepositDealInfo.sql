-- t_f_depositdealinfo: the table of F_DepositDealInfoEntity and the stored procedures that F_DepositDealInfoDBO can reach.

CREATE TABLE t_f_depositdealinfo (
  `AfterStatus` BIGINT NULL,
  `BeforeStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorName` VARCHAR(256) NULL,
  `CreatorType` BIGINT NULL,
  `DealCode` VARCHAR(128) NULL,
  `DealDesc` TEXT NULL,
  `DealID` BIGINT NOT NULL AUTO_INCREMENT,
  `DepositID` BIGINT NULL,
  `Keyword` TEXT NULL,
  `Remark` TEXT NULL,
  `TypeName` VARCHAR(256) NULL,
  PRIMARY KEY (`DealID`)
);

DELIMITER //
CREATE PROCEDURE GetF_DepositDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_depositdealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE DeleteF_DepositDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  DELETE t FROM t_f_depositdealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE InsertF_DepositDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorName` VARCHAR(256), IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `DepositID` BIGINT, IN `Keyword` TEXT, IN `Remark` TEXT, IN `TypeName` VARCHAR(256), OUT `DealID` BIGINT)
BEGIN
  INSERT INTO t_f_depositdealinfo (`AfterStatus`, `BeforeStatus`, `CreateTime`, `CreatorID`, `CreatorName`, `CreatorType`, `DealCode`, `DealDesc`, `DepositID`, `Keyword`, `Remark`, `TypeName`)
    VALUES (`AfterStatus`, `BeforeStatus`, `CreateTime`, `CreatorID`, `CreatorName`, `CreatorType`, `DealCode`, `DealDesc`, `DepositID`, `Keyword`, `Remark`, `TypeName`);
  SET `DealID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_DepositDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorName` VARCHAR(256), IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `DepositID` BIGINT, IN `Keyword` TEXT, IN `Remark` TEXT, IN `TypeName` VARCHAR(256), IN `DealID` BIGINT)
BEGIN
  UPDATE t_f_depositdealinfo t SET t.`AfterStatus` = `AfterStatus`, t.`BeforeStatus` = `BeforeStatus`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorName` = `CreatorName`, t.`CreatorType` = `CreatorType`, t.`DealCode` = `DealCode`, t.`DealDesc` = `DealDesc`, t.`DepositID` = `DepositID`, t.`Keyword` = `Keyword`, t.`Remark` = `Remark`, t.`TypeName` = `TypeName`
    WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE GetF_DepositDealInfoCollection()
BEGIN
  SELECT t.* FROM t_f_depositdealinfo t ORDER BY t.`DealID`;
END //

DELIMITER ;
