-- t_f_depositinfo: the table of F_DepositInfoEntity and the stored procedures that F_DepositInfoDBO can reach.

CREATE TABLE t_f_depositinfo (
  `AccountID` BIGINT NULL,
  `AccountType` BIGINT NULL,
  `Charge` DOUBLE NULL,
  `CreateTime` DATETIME NULL,
  `CustomerID` BIGINT NULL,
  `DepositCode` VARCHAR(128) NULL,
  `DepositDesc` TEXT NULL,
  `DepositID` BIGINT NOT NULL AUTO_INCREMENT,
  `DepositMoney` DECIMAL(19,4) NULL,
  `DepositStatus` BIGINT NULL,
  `FundID` BIGINT NULL,
  `OperatorID` BIGINT NULL,
  `PayOrgID` BIGINT NULL,
  `PayOrgSeqNo` TEXT NULL,
  `PresentBonus` INT NULL,
  `PresentMoney` DECIMAL(19,4) NULL,
  `RealAmount` DECIMAL(19,4) NULL,
  `RealName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `RuleID` BIGINT NULL,
  `SubmitTime` DATETIME NULL,
  `SupplyTime` DATETIME NULL,
  `ValidationCode` TEXT NULL,
  PRIMARY KEY (`DepositID`)
);

DELIMITER //
CREATE PROCEDURE GetF_DepositInfoEntity(IN `DepositID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_depositinfo t WHERE t.`DepositID` = `DepositID`;
END //

CREATE PROCEDURE DeleteF_DepositInfoEntity(IN `DepositID` BIGINT)
BEGIN
  DELETE t FROM t_f_depositinfo t WHERE t.`DepositID` = `DepositID`;
END //

CREATE PROCEDURE InsertF_DepositInfoEntity(IN `AccountID` BIGINT, IN `AccountType` BIGINT, IN `Charge` DOUBLE, IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `DepositCode` VARCHAR(128), IN `DepositDesc` TEXT, IN `DepositMoney` DECIMAL(19,4), IN `DepositStatus` BIGINT, IN `FundID` BIGINT, IN `OperatorID` BIGINT, IN `PayOrgID` BIGINT, IN `PayOrgSeqNo` TEXT, IN `PresentBonus` INT, IN `PresentMoney` DECIMAL(19,4), IN `RealAmount` DECIMAL(19,4), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `RuleID` BIGINT, IN `SubmitTime` DATETIME, IN `SupplyTime` DATETIME, IN `ValidationCode` TEXT, OUT `DepositID` BIGINT)
BEGIN
  INSERT INTO t_f_depositinfo (`AccountID`, `AccountType`, `Charge`, `CreateTime`, `CustomerID`, `DepositCode`, `DepositDesc`, `DepositMoney`, `DepositStatus`, `FundID`, `OperatorID`, `PayOrgID`, `PayOrgSeqNo`, `PresentBonus`, `PresentMoney`, `RealAmount`, `RealName`, `Remark`, `RuleID`, `SubmitTime`, `SupplyTime`, `ValidationCode`)
    VALUES (`AccountID`, `AccountType`, `Charge`, `CreateTime`, `CustomerID`, `DepositCode`, `DepositDesc`, `DepositMoney`, `DepositStatus`, `FundID`, `OperatorID`, `PayOrgID`, `PayOrgSeqNo`, `PresentBonus`, `PresentMoney`, `RealAmount`, `RealName`, `Remark`, `RuleID`, `SubmitTime`, `SupplyTime`, `ValidationCode`);
  SET `DepositID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_DepositInfoEntity(IN `AccountID` BIGINT, IN `AccountType` BIGINT, IN `Charge` DOUBLE, IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `DepositCode` VARCHAR(128), IN `DepositDesc` TEXT, IN `DepositMoney` DECIMAL(19,4), IN `DepositStatus` BIGINT, IN `FundID` BIGINT, IN `OperatorID` BIGINT, IN `PayOrgID` BIGINT, IN `PayOrgSeqNo` TEXT, IN `PresentBonus` INT, IN `PresentMoney` DECIMAL(19,4), IN `RealAmount` DECIMAL(19,4), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `RuleID` BIGINT, IN `SubmitTime` DATETIME, IN `SupplyTime` DATETIME, IN `ValidationCode` TEXT, IN `DepositID` BIGINT)
BEGIN
  UPDATE t_f_depositinfo t SET t.`AccountID` = `AccountID`, t.`AccountType` = `AccountType`, t.`Charge` = `Charge`, t.`CreateTime` = `CreateTime`, t.`CustomerID` = `CustomerID`, t.`DepositCode` = `DepositCode`, t.`DepositDesc` = `DepositDesc`, t.`DepositMoney` = `DepositMoney`, t.`DepositStatus` = `DepositStatus`, t.`FundID` = `FundID`, t.`OperatorID` = `OperatorID`, t.`PayOrgID` = `PayOrgID`, t.`PayOrgSeqNo` = `PayOrgSeqNo`, t.`PresentBonus` = `PresentBonus`, t.`PresentMoney` = `PresentMoney`, t.`RealAmount` = `RealAmount`, t.`RealName` = `RealName`, t.`Remark` = `Remark`, t.`RuleID` = `RuleID`, t.`SubmitTime` = `SubmitTime`, t.`SupplyTime` = `SupplyTime`, t.`ValidationCode` = `ValidationCode`
    WHERE t.`DepositID` = `DepositID`;
END //

CREATE PROCEDURE GetF_DepositInfoCollection()
BEGIN
  SELECT t.* FROM t_f_depositinfo t ORDER BY t.`DepositID`;
END //

DELIMITER ;
