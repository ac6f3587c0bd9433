-- t_d_delayapplydeal: the table of D_DelayApplyDealEntity and the stored procedures that D_DelayApplyDealDBO can reach.

CREATE TABLE t_d_delayapplydeal (
  `AfterStatus` BIGINT NULL,
  `ApplyID` BIGINT NULL,
  `BeforeStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorName` VARCHAR(256) NULL,
  `CreatorType` BIGINT NULL,
  `DealCode` VARCHAR(128) NULL,
  `DealDesc` TEXT NULL,
  `DealID` BIGINT NOT NULL AUTO_INCREMENT,
  `Keyword` TEXT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DealID`)
);

DELIMITER //
CREATE PROCEDURE GetD_DelayApplyDealEntity(IN `DealID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_delayapplydeal t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE DeleteD_DelayApplyDealEntity(IN `DealID` BIGINT)
BEGIN
  DELETE t FROM t_d_delayapplydeal t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE InsertD_DelayApplyDealEntity(IN `AfterStatus` BIGINT, IN `ApplyID` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorName` VARCHAR(256), IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `Keyword` TEXT, IN `Remark` TEXT, OUT `DealID` BIGINT)
BEGIN
  INSERT INTO t_d_delayapplydeal (`AfterStatus`, `ApplyID`, `BeforeStatus`, `CreateTime`, `CreatorID`, `CreatorName`, `CreatorType`, `DealCode`, `DealDesc`, `Keyword`, `Remark`)
    VALUES (`AfterStatus`, `ApplyID`, `BeforeStatus`, `CreateTime`, `CreatorID`, `CreatorName`, `CreatorType`, `DealCode`, `DealDesc`, `Keyword`, `Remark`);
  SET `DealID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_DelayApplyDealEntity(IN `AfterStatus` BIGINT, IN `ApplyID` BIGINT, IN `BeforeStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorName` VARCHAR(256), IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DealDesc` TEXT, IN `Keyword` TEXT, IN `Remark` TEXT, IN `DealID` BIGINT)
BEGIN
  UPDATE t_d_delayapplydeal t SET t.`AfterStatus` = `AfterStatus`, t.`ApplyID` = `ApplyID`, t.`BeforeStatus` = `BeforeStatus`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorName` = `CreatorName`, t.`CreatorType` = `CreatorType`, t.`DealCode` = `DealCode`, t.`DealDesc` = `DealDesc`, t.`Keyword` = `Keyword`, t.`Remark` = `Remark`
    WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE GetD_DelayApplyDealCollection()
BEGIN
  SELECT t.* FROM t_d_delayapplydeal t ORDER BY t.`DealID`;
END //

DELIMITER ;
