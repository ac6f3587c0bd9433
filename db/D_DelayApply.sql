-- t_d_delayapply: the table of D_DelayApplyEntity and the stored procedures that D_DelayApplyDBO can reach.

CREATE TABLE t_d_delayapply (
  `ApplyCode` VARCHAR(128) NULL,
  `ApplyID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DelayDays` BIGINT NULL,
  `DelayDesc` TEXT NULL,
  `DelayStatus` BIGINT NULL,
  `DelayTime` DATETIME NULL,
  `OrderID` BIGINT NULL,
  `Remark` TEXT NULL,
  `Sponsor` BIGINT NULL,
  PRIMARY KEY (`ApplyID`)
);

DELIMITER //
CREATE PROCEDURE GetD_DelayApplyEntity(IN `ApplyID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_delayapply t WHERE t.`ApplyID` = `ApplyID`;
END //

CREATE PROCEDURE DeleteD_DelayApplyEntity(IN `ApplyID` BIGINT)
BEGIN
  DELETE t FROM t_d_delayapply t WHERE t.`ApplyID` = `ApplyID`;
END //

CREATE PROCEDURE InsertD_DelayApplyEntity(IN `ApplyCode` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DelayDays` BIGINT, IN `DelayDesc` TEXT, IN `DelayStatus` BIGINT, IN `DelayTime` DATETIME, IN `OrderID` BIGINT, IN `Remark` TEXT, IN `Sponsor` BIGINT, OUT `ApplyID` BIGINT)
BEGIN
  INSERT INTO t_d_delayapply (`ApplyCode`, `CreateTime`, `CreatorID`, `DelayDays`, `DelayDesc`, `DelayStatus`, `DelayTime`, `OrderID`, `Remark`, `Sponsor`)
    VALUES (`ApplyCode`, `CreateTime`, `CreatorID`, `DelayDays`, `DelayDesc`, `DelayStatus`, `DelayTime`, `OrderID`, `Remark`, `Sponsor`);
  SET `ApplyID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_DelayApplyEntity(IN `ApplyCode` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DelayDays` BIGINT, IN `DelayDesc` TEXT, IN `DelayStatus` BIGINT, IN `DelayTime` DATETIME, IN `OrderID` BIGINT, IN `Remark` TEXT, IN `Sponsor` BIGINT, IN `ApplyID` BIGINT)
BEGIN
  UPDATE t_d_delayapply t SET t.`ApplyCode` = `ApplyCode`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DelayDays` = `DelayDays`, t.`DelayDesc` = `DelayDesc`, t.`DelayStatus` = `DelayStatus`, t.`DelayTime` = `DelayTime`, t.`OrderID` = `OrderID`, t.`Remark` = `Remark`, t.`Sponsor` = `Sponsor`
    WHERE t.`ApplyID` = `ApplyID`;
END //

CREATE PROCEDURE GetD_DelayApplyCollection()
BEGIN
  SELECT t.* FROM t_d_delayapply t ORDER BY t.`ApplyID`;
END //

DELIMITER ;
