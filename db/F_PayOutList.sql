-- t_f_payoutlist: the table of F_PayOutListEntity and the stored procedures that F_PayOutListDBO can reach.

CREATE TABLE t_f_payoutlist (
  `Account` TEXT NULL,
  `Amount` DECIMAL(19,4) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `CustomerName` VARCHAR(256) NULL,
  `PayCode` VARCHAR(128) NULL,
  `PayDesc` TEXT NULL,
  `PayID` BIGINT NOT NULL AUTO_INCREMENT,
  `PaymentMethodID` BIGINT NULL,
  `PaymentName` VARCHAR(256) NULL,
  `PayOutStatus` BIGINT NULL,
  `Remark` TEXT NULL,
  `TradeCatalog` BIGINT NULL,
  `TradeID` BIGINT NULL,
  `TradeType` BIGINT NULL,
  PRIMARY KEY (`PayID`)
);

DELIMITER //
CREATE PROCEDURE GetF_PayOutListEntity(IN `PayID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_payoutlist t WHERE t.`PayID` = `PayID`;
END //

CREATE PROCEDURE DeleteF_PayOutListEntity(IN `PayID` BIGINT)
BEGIN
  DELETE t FROM t_f_payoutlist t WHERE t.`PayID` = `PayID`;
END //

CREATE PROCEDURE InsertF_PayOutListEntity(IN `Account` TEXT, IN `Amount` DECIMAL(19,4), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `CustomerName` VARCHAR(256), IN `PayCode` VARCHAR(128), IN `PayDesc` TEXT, IN `PaymentMethodID` BIGINT, IN `PaymentName` VARCHAR(256), IN `PayOutStatus` BIGINT, IN `Remark` TEXT, IN `TradeCatalog` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, OUT `PayID` BIGINT)
BEGIN
  INSERT INTO t_f_payoutlist (`Account`, `Amount`, `CreateTime`, `CreatorID`, `CustomerID`, `CustomerName`, `PayCode`, `PayDesc`, `PaymentMethodID`, `PaymentName`, `PayOutStatus`, `Remark`, `TradeCatalog`, `TradeID`, `TradeType`)
    VALUES (`Account`, `Amount`, `CreateTime`, `CreatorID`, `CustomerID`, `CustomerName`, `PayCode`, `PayDesc`, `PaymentMethodID`, `PaymentName`, `PayOutStatus`, `Remark`, `TradeCatalog`, `TradeID`, `TradeType`);
  SET `PayID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_PayOutListEntity(IN `Account` TEXT, IN `Amount` DECIMAL(19,4), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `CustomerName` VARCHAR(256), IN `PayCode` VARCHAR(128), IN `PayDesc` TEXT, IN `PaymentMethodID` BIGINT, IN `PaymentName` VARCHAR(256), IN `PayOutStatus` BIGINT, IN `Remark` TEXT, IN `TradeCatalog` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, IN `PayID` BIGINT)
BEGIN
  UPDATE t_f_payoutlist t SET t.`Account` = `Account`, t.`Amount` = `Amount`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`CustomerName` = `CustomerName`, t.`PayCode` = `PayCode`, t.`PayDesc` = `PayDesc`, t.`PaymentMethodID` = `PaymentMethodID`, t.`PaymentName` = `PaymentName`, t.`PayOutStatus` = `PayOutStatus`, t.`Remark` = `Remark`, t.`TradeCatalog` = `TradeCatalog`, t.`TradeID` = `TradeID`, t.`TradeType` = `TradeType`
    WHERE t.`PayID` = `PayID`;
END //

DELIMITER ;
