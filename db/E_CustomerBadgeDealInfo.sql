-- t_e_customerbadgedealinfo: the table of E_CustomerBadgeDealInfoEntity and the stored procedures that E_CustomerBadgeDealInfoDBO can reach.

CREATE TABLE t_e_customerbadgedealinfo (
  `AfterStatus` BIGINT NULL,
  `BeforeStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CustomerBadgeID` BIGINT NULL,
  `DealCode` VARCHAR(128) NULL,
  `DealDesc` TEXT NULL,
  `DealID` BIGINT NOT NULL AUTO_INCREMENT,
  `DealTime` DATETIME NULL,
  `OperatorID` BIGINT NULL,
  `OperatorTypeID` BIGINT NULL,
  `Remark` TEXT NULL,
  `TypeName` VARCHAR(256) NULL,
  PRIMARY KEY (`DealID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerBadgeDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerbadgedealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE DeleteE_CustomerBadgeDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  DELETE t FROM t_e_customerbadgedealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE InsertE_CustomerBadgeDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CustomerBadgeID` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `DealTime` DATETIME, IN `OperatorID` BIGINT, IN `OperatorTypeID` BIGINT, IN `Remark` TEXT, IN `TypeName` VARCHAR(256), OUT `DealID` BIGINT)
BEGIN
  INSERT INTO t_e_customerbadgedealinfo (`AfterStatus`, `BeforeStatus`, `CreateTime`, `CustomerBadgeID`, `DealCode`, `DealDesc`, `DealTime`, `OperatorID`, `OperatorTypeID`, `Remark`, `TypeName`)
    VALUES (`AfterStatus`, `BeforeStatus`, `CreateTime`, `CustomerBadgeID`, `DealCode`, `DealDesc`, `DealTime`, `OperatorID`, `OperatorTypeID`, `Remark`, `TypeName`);
  SET `DealID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerBadgeDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CustomerBadgeID` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `DealTime` DATETIME, IN `OperatorID` BIGINT, IN `OperatorTypeID` BIGINT, IN `Remark` TEXT, IN `TypeName` VARCHAR(256), IN `DealID` BIGINT)
BEGIN
  UPDATE t_e_customerbadgedealinfo t SET t.`AfterStatus` = `AfterStatus`, t.`BeforeStatus` = `BeforeStatus`, t.`CreateTime` = `CreateTime`, t.`CustomerBadgeID` = `CustomerBadgeID`, t.`DealCode` = `DealCode`, t.`DealDesc` = `DealDesc`, t.`DealTime` = `DealTime`, t.`OperatorID` = `OperatorID`, t.`OperatorTypeID` = `OperatorTypeID`, t.`Remark` = `Remark`, t.`TypeName` = `TypeName`
    WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE GetE_CustomerBadgeDealInfoCollection()
BEGIN
  SELECT t.* FROM t_e_customerbadgedealinfo t ORDER BY t.`DealID`;
END //

DELIMITER ;
