-- t_d_refundapply: the table of D_RefundApplyEntity and the stored procedures that D_RefundApplyDBO can reach.

CREATE TABLE t_d_refundapply (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `OrderID` BIGINT NULL,
  `RefundAmount` DECIMAL(19,4) NULL,
  `RefundCode` VARCHAR(128) NULL,
  `RefundDesc` TEXT NULL,
  `RefundID` BIGINT NOT NULL AUTO_INCREMENT,
  `RefundReason` TEXT NULL,
  `RefundStatus` BIGINT NULL,
  `RefundType` BIGINT NULL,
  `Remark` TEXT NULL,
  `Sponsor` BIGINT NULL,
  PRIMARY KEY (`RefundID`)
);

DELIMITER //
CREATE PROCEDURE GetD_RefundApplyEntity(IN `RefundID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_refundapply t WHERE t.`RefundID` = `RefundID`;
END //

CREATE PROCEDURE DeleteD_RefundApplyEntity(IN `RefundID` BIGINT)
BEGIN
  DELETE t FROM t_d_refundapply t WHERE t.`RefundID` = `RefundID`;
END //

CREATE PROCEDURE InsertD_RefundApplyEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `OrderID` BIGINT, IN `RefundAmount` DECIMAL(19,4), IN `RefundCode` VARCHAR(128), IN `RefundDesc` TEXT, IN `RefundReason` TEXT, IN `RefundStatus` BIGINT, IN `RefundType` BIGINT, IN `Remark` TEXT, IN `Sponsor` BIGINT, OUT `RefundID` BIGINT)
BEGIN
  INSERT INTO t_d_refundapply (`CreateTime`, `CreatorID`, `CreatorType`, `OrderID`, `RefundAmount`, `RefundCode`, `RefundDesc`, `RefundReason`, `RefundStatus`, `RefundType`, `Remark`, `Sponsor`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `OrderID`, `RefundAmount`, `RefundCode`, `RefundDesc`, `RefundReason`, `RefundStatus`, `RefundType`, `Remark`, `Sponsor`);
  SET `RefundID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_RefundApplyEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `OrderID` BIGINT, IN `RefundAmount` DECIMAL(19,4), IN `RefundCode` VARCHAR(128), IN `RefundDesc` TEXT, IN `RefundReason` TEXT, IN `RefundStatus` BIGINT, IN `RefundType` BIGINT, IN `Remark` TEXT, IN `Sponsor` BIGINT, IN `RefundID` BIGINT)
BEGIN
  UPDATE t_d_refundapply t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`OrderID` = `OrderID`, t.`RefundAmount` = `RefundAmount`, t.`RefundCode` = `RefundCode`, t.`RefundDesc` = `RefundDesc`, t.`RefundReason` = `RefundReason`, t.`RefundStatus` = `RefundStatus`, t.`RefundType` = `RefundType`, t.`Remark` = `Remark`, t.`Sponsor` = `Sponsor`
    WHERE t.`RefundID` = `RefundID`;
END //

CREATE PROCEDURE GetD_RefundApplyCollection()
BEGIN
  SELECT t.* FROM t_d_refundapply t ORDER BY t.`RefundID`;
END //

-- One page of refund applications for management, newest first, with optional filters.
CREATE PROCEDURE GetD_RefundApplyCollectionManageForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `OrderID` BIGINT, IN `RefundStatus` BIGINT, IN `RefundType` BIGINT, IN `Sponsor` BIGINT, IN `CreatorID` BIGINT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT COALESCE(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * COALESCE(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_d_refundapply t
    WHERE (`OrderID` IS NULL OR t.`OrderID` = `OrderID`) AND (`RefundStatus` IS NULL OR t.`RefundStatus` = `RefundStatus`)
      AND (`RefundType` IS NULL OR t.`RefundType` = `RefundType`) AND (`Sponsor` IS NULL OR t.`Sponsor` = `Sponsor`)
      AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_d_refundapply t
    WHERE (`OrderID` IS NULL OR t.`OrderID` = `OrderID`) AND (`RefundStatus` IS NULL OR t.`RefundStatus` = `RefundStatus`)
      AND (`RefundType` IS NULL OR t.`RefundType` = `RefundType`) AND (`Sponsor` IS NULL OR t.`Sponsor` = `Sponsor`)
      AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`)
    ORDER BY t.`RefundID` DESC LIMIT v_size OFFSET v_skip;
END //

DELIMITER ;
