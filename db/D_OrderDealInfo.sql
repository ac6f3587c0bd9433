-- t_d_orderdealinfo: the table of D_OrderDealInfoEntity and the stored procedures that D_OrderDealInfoDBO can reach.

CREATE TABLE t_d_orderdealinfo (
  `AfterStatus` BIGINT NULL,
  `BeforeStatus` BIGINT NULL,
  `ChangeDesc` TEXT NULL,
  `ChangeType` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `DealCode` VARCHAR(128) NULL,
  `DealID` BIGINT NOT NULL AUTO_INCREMENT,
  `OrderID` BIGINT NULL,
  `RemainDays` BIGINT NULL,
  `RemainHours` BIGINT NULL,
  `RemainMinutes` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DealID`)
);

DELIMITER //
CREATE PROCEDURE GetD_OrderDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderdealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE DeleteD_OrderDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  DELETE t FROM t_d_orderdealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE InsertD_OrderDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `ChangeDesc` TEXT, IN `ChangeType` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `OrderID` BIGINT, IN `RemainDays` BIGINT, IN `RemainHours` BIGINT, IN `RemainMinutes` BIGINT, IN `Remark` TEXT, OUT `DealID` BIGINT)
BEGIN
  INSERT INTO t_d_orderdealinfo (`AfterStatus`, `BeforeStatus`, `ChangeDesc`, `ChangeType`, `CreateTime`, `CreatorID`, `CreatorType`, `DealCode`, `OrderID`, `RemainDays`, `RemainHours`, `RemainMinutes`, `Remark`)
    VALUES (`AfterStatus`, `BeforeStatus`, `ChangeDesc`, `ChangeType`, `CreateTime`, `CreatorID`, `CreatorType`, `DealCode`, `OrderID`, `RemainDays`, `RemainHours`, `RemainMinutes`, `Remark`);
  SET `DealID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_OrderDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `ChangeDesc` TEXT, IN `ChangeType` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `OrderID` BIGINT, IN `RemainDays` BIGINT, IN `RemainHours` BIGINT, IN `RemainMinutes` BIGINT, IN `Remark` TEXT, IN `DealID` BIGINT)
BEGIN
  UPDATE t_d_orderdealinfo t SET t.`AfterStatus` = `AfterStatus`, t.`BeforeStatus` = `BeforeStatus`, t.`ChangeDesc` = `ChangeDesc`, t.`ChangeType` = `ChangeType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`DealCode` = `DealCode`, t.`OrderID` = `OrderID`, t.`RemainDays` = `RemainDays`, t.`RemainHours` = `RemainHours`, t.`RemainMinutes` = `RemainMinutes`, t.`Remark` = `Remark`
    WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE GetD_OrderDealInfoCollection()
BEGIN
  SELECT t.* FROM t_d_orderdealinfo t ORDER BY t.`DealID`;
END //

-- Whether the order has been dealt with in the given way: the order's deal records whose
-- ChangeType is OrderDealType (none: not yet).
CREATE PROCEDURE IsHaveCheckFinishedByOrderID(IN `OrderDealType` VARCHAR(256), IN `OrderID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderdealinfo t WHERE t.`OrderID` = `OrderID` AND t.`ChangeType` = `OrderDealType`
    ORDER BY t.`DealID`;
END //

-- The deal records of one order, oldest first.
CREATE PROCEDURE GetD_OrderDealInfoCollectionByOrderID(IN `OrderID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderdealinfo t WHERE t.`OrderID` = `OrderID` ORDER BY t.`DealID`;
END //

DELIMITER ;
