-- t_f_accountinfo: the table of F_AccountInfoEntity and the stored procedures that F_AccountInfoDBO can reach.

CREATE TABLE t_f_accountinfo (
  `LatestChangeType` BIGINT NULL,
  `LatestOperatorID` BIGINT NULL,
  `RealName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `AccountCode` VARCHAR(128) NULL,
  `AccountID` BIGINT NOT NULL AUTO_INCREMENT,
  `CanDrawal` TINYINT(1) NULL,
  `CreateTime` DATETIME NULL,
  `CustomerID` BIGINT NULL,
  `FrozenAmont` DECIMAL(19,4) NULL,
  `FundAmount` DECIMAL(19,4) NULL,
  `Keyword` TEXT NULL,
  `LatestChangeAmount` DECIMAL(19,4) NULL,
  `LatestChangeMode` BIGINT NULL,
  `LatestChangeTime` DATETIME NULL,
  PRIMARY KEY (`AccountID`)
);

DELIMITER //
CREATE PROCEDURE GetF_AccountInfoEntity(IN `AccountID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_accountinfo t WHERE t.`AccountID` = `AccountID`;
END //

CREATE PROCEDURE DeleteF_AccountInfoEntity(IN `AccountID` BIGINT)
BEGIN
  DELETE t FROM t_f_accountinfo t WHERE t.`AccountID` = `AccountID`;
END //

CREATE PROCEDURE InsertF_AccountInfoEntity(IN `LatestChangeType` BIGINT, IN `LatestOperatorID` BIGINT, IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `AccountCode` VARCHAR(128), IN `CanDrawal` TINYINT(1), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `FrozenAmont` DECIMAL(19,4), IN `FundAmount` DECIMAL(19,4), IN `Keyword` TEXT, IN `LatestChangeAmount` DECIMAL(19,4), IN `LatestChangeMode` BIGINT, IN `LatestChangeTime` DATETIME, OUT `AccountID` BIGINT)
BEGIN
  INSERT INTO t_f_accountinfo (`LatestChangeType`, `LatestOperatorID`, `RealName`, `Remark`, `AccountCode`, `CanDrawal`, `CreateTime`, `CustomerID`, `FrozenAmont`, `FundAmount`, `Keyword`, `LatestChangeAmount`, `LatestChangeMode`, `LatestChangeTime`)
    VALUES (`LatestChangeType`, `LatestOperatorID`, `RealName`, `Remark`, `AccountCode`, `CanDrawal`, `CreateTime`, `CustomerID`, `FrozenAmont`, `FundAmount`, `Keyword`, `LatestChangeAmount`, `LatestChangeMode`, `LatestChangeTime`);
  SET `AccountID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_AccountInfoEntity(IN `LatestChangeType` BIGINT, IN `LatestOperatorID` BIGINT, IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `AccountCode` VARCHAR(128), IN `CanDrawal` TINYINT(1), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `FrozenAmont` DECIMAL(19,4), IN `FundAmount` DECIMAL(19,4), IN `Keyword` TEXT, IN `LatestChangeAmount` DECIMAL(19,4), IN `LatestChangeMode` BIGINT, IN `LatestChangeTime` DATETIME, IN `AccountID` BIGINT)
BEGIN
  UPDATE t_f_accountinfo t SET t.`LatestChangeType` = `LatestChangeType`, t.`LatestOperatorID` = `LatestOperatorID`, t.`RealName` = `RealName`, t.`Remark` = `Remark`, t.`AccountCode` = `AccountCode`, t.`CanDrawal` = `CanDrawal`, t.`CreateTime` = `CreateTime`, t.`CustomerID` = `CustomerID`, t.`FrozenAmont` = `FrozenAmont`, t.`FundAmount` = `FundAmount`, t.`Keyword` = `Keyword`, t.`LatestChangeAmount` = `LatestChangeAmount`, t.`LatestChangeMode` = `LatestChangeMode`, t.`LatestChangeTime` = `LatestChangeTime`
    WHERE t.`AccountID` = `AccountID`;
END //

CREATE PROCEDURE GetF_AccountInfoCollection()
BEGIN
  SELECT t.* FROM t_f_accountinfo t ORDER BY t.`AccountID`;
END //

DELIMITER ;
