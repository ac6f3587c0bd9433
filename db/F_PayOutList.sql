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

-- The list without paging (F_PayOutListDBO, args has no "PageIndex"; it takes no filters).
CREATE PROCEDURE GetF_PayOutListCollection()
BEGIN
  SELECT t.* FROM t_f_payoutlist t ORDER BY t.`PayID`;
END //

-- One page of pay-outs (F_PayOutListDBO, args has "PageIndex"): optional filters CustomerID,
-- PayOutStatus, TradeType. Newest first.
CREATE PROCEDURE GetF_FundChangeInfoPayForPaging(IN `CustomerID` BIGINT, IN `PayOutStatus` BIGINT, IN `TradeType` BIGINT, IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_f_payoutlist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`PayOutStatus` IS NULL OR t.`PayOutStatus` = `PayOutStatus`)
      AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_f_payoutlist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`PayOutStatus` IS NULL OR t.`PayOutStatus` = `PayOutStatus`)
      AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`)
    ORDER BY t.`PayID` DESC LIMIT v_size OFFSET v_skip;
END //

-- The payment update (F_PayOutListDBO.UpdateF_PayOutListEntity, Remark "ForPay", bound by field):
-- records how the pay-out was paid - PayOutStatus, PaymentMethodID, PaymentName, PayDesc - keeping a
-- stored value where the entity gives none; nothing else (Remark included) is written.
CREATE PROCEDURE UpdateF_PayOutListEntityForPay(IN `PayID` BIGINT, IN `PayOutStatus` BIGINT, IN `PaymentMethodID` BIGINT, IN `PaymentName` VARCHAR(256), IN `PayDesc` TEXT)
BEGIN
  UPDATE t_f_payoutlist t SET t.`PayOutStatus` = IFNULL(`PayOutStatus`, t.`PayOutStatus`),
    t.`PaymentMethodID` = IFNULL(`PaymentMethodID`, t.`PaymentMethodID`), t.`PaymentName` = IFNULL(`PaymentName`, t.`PaymentName`),
    t.`PayDesc` = IFNULL(`PayDesc`, t.`PayDesc`)
    WHERE t.`PayID` = `PayID`;
END //

DELIMITER ;
