-- t_d_refundapplydeal: the table of D_RefundApplyDealEntity and the stored procedures that D_RefundApplyDealDBO can reach.

CREATE TABLE t_d_refundapplydeal (
  `AfterStatus` BIGINT NULL,
  `BeforeStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorName` VARCHAR(256) NULL,
  `CreatorType` BIGINT NULL,
  `DealCode` VARCHAR(128) NULL,
  `DealDesc` TEXT NULL,
  `DealID` BIGINT NOT NULL AUTO_INCREMENT,
  `Keyword` TEXT NULL,
  `RefundID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DealID`)
);

DELIMITER //
CREATE PROCEDURE GetD_RefundApplyDealEntity(IN `DealID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_refundapplydeal t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE DeleteD_RefundApplyDealEntity(IN `DealID` BIGINT)
BEGIN
  DELETE t FROM t_d_refundapplydeal t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE InsertD_RefundApplyDealEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorName` VARCHAR(256), IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `Keyword` TEXT, IN `RefundID` BIGINT, IN `Remark` TEXT, OUT `DealID` BIGINT)
BEGIN
  INSERT INTO t_d_refundapplydeal (`AfterStatus`, `BeforeStatus`, `CreateTime`, `CreatorID`, `CreatorName`, `CreatorType`, `DealCode`, `DealDesc`, `Keyword`, `RefundID`, `Remark`)
    VALUES (`AfterStatus`, `BeforeStatus`, `CreateTime`, `CreatorID`, `CreatorName`, `CreatorType`, `DealCode`, `DealDesc`, `Keyword`, `RefundID`, `Remark`);
  SET `DealID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_RefundApplyDealEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorName` VARCHAR(256), IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `Keyword` TEXT, IN `RefundID` BIGINT, IN `Remark` TEXT, IN `DealID` BIGINT)
BEGIN
  UPDATE t_d_refundapplydeal t SET t.`AfterStatus` = `AfterStatus`, t.`BeforeStatus` = `BeforeStatus`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorName` = `CreatorName`, t.`CreatorType` = `CreatorType`, t.`DealCode` = `DealCode`, t.`DealDesc` = `DealDesc`, t.`Keyword` = `Keyword`, t.`RefundID` = `RefundID`, t.`Remark` = `Remark`
    WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE GetD_RefundApplyDealCollection()
BEGIN
  SELECT t.* FROM t_d_refundapplydeal t ORDER BY t.`DealID`;
END //

DELIMITER ;
