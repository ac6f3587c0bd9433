-- t_f_fundpaymentinfo: the table of F_FundPaymentInfoEntity and the stored procedures that F_FundPaymentInfoDBO can reach.

CREATE TABLE t_f_fundpaymentinfo (
  `ChangeAmount` DECIMAL(19,4) NULL,
  `ChangeID` BIGINT NULL,
  `ChangeType` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `IsInitiator` TINYINT(1) NULL,
  `PayCode` VARCHAR(128) NULL,
  `PayDesc` TEXT NULL,
  `PayID` BIGINT NOT NULL AUTO_INCREMENT,
  `PaymentMethodID` BIGINT NULL,
  `PaymentName` VARCHAR(256) NULL,
  `RealName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `TradeCatalog` BIGINT NULL,
  `TradeID` BIGINT NULL,
  `TradeType` BIGINT NULL,
  PRIMARY KEY (`PayID`)
);

DELIMITER //
CREATE PROCEDURE GetF_FundPaymentInfoEntity(IN `PayID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_fundpaymentinfo t WHERE t.`PayID` = `PayID`;
END //

CREATE PROCEDURE DeleteF_FundPaymentInfoEntity(IN `PayID` BIGINT)
BEGIN
  DELETE t FROM t_f_fundpaymentinfo t WHERE t.`PayID` = `PayID`;
END //

CREATE PROCEDURE InsertF_FundPaymentInfoEntity(IN `ChangeAmount` DECIMAL(19,4), IN `ChangeID` BIGINT, IN `ChangeType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsInitiator` TINYINT(1), IN `PayCode` VARCHAR(128), IN `PayDesc` TEXT, IN `PaymentMethodID` BIGINT, IN `PaymentName` VARCHAR(256), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `TradeCatalog` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, OUT `PayID` BIGINT)
BEGIN
  INSERT INTO t_f_fundpaymentinfo (`ChangeAmount`, `ChangeID`, `ChangeType`, `CreateTime`, `CreatorID`, `CustomerID`, `IsInitiator`, `PayCode`, `PayDesc`, `PaymentMethodID`, `PaymentName`, `RealName`, `Remark`, `TradeCatalog`, `TradeID`, `TradeType`)
    VALUES (`ChangeAmount`, `ChangeID`, `ChangeType`, `CreateTime`, `CreatorID`, `CustomerID`, `IsInitiator`, `PayCode`, `PayDesc`, `PaymentMethodID`, `PaymentName`, `RealName`, `Remark`, `TradeCatalog`, `TradeID`, `TradeType`);
  SET `PayID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_FundPaymentInfoEntity(IN `ChangeAmount` DECIMAL(19,4), IN `ChangeID` BIGINT, IN `ChangeType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsInitiator` TINYINT(1), IN `PayCode` VARCHAR(128), IN `PayDesc` TEXT, IN `PaymentMethodID` BIGINT, IN `PaymentName` VARCHAR(256), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `TradeCatalog` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, IN `PayID` BIGINT)
BEGIN
  UPDATE t_f_fundpaymentinfo t SET t.`ChangeAmount` = `ChangeAmount`, t.`ChangeID` = `ChangeID`, t.`ChangeType` = `ChangeType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`IsInitiator` = `IsInitiator`, t.`PayCode` = `PayCode`, t.`PayDesc` = `PayDesc`, t.`PaymentMethodID` = `PaymentMethodID`, t.`PaymentName` = `PaymentName`, t.`RealName` = `RealName`, t.`Remark` = `Remark`, t.`TradeCatalog` = `TradeCatalog`, t.`TradeID` = `TradeID`, t.`TradeType` = `TradeType`
    WHERE t.`PayID` = `PayID`;
END //

CREATE PROCEDURE GetF_FundPaymentInfoCollection()
BEGIN
  SELECT t.* FROM t_f_fundpaymentinfo t ORDER BY t.`PayID`;
END //

DELIMITER ;
