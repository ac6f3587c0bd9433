-- t_b_activityinfo: the table of B_ActivityInfoEntity and the stored procedures that B_ActivityInfoDBO can reach.

CREATE TABLE t_b_activityinfo (
  `ActivityCode` VARCHAR(128) NULL,
  `ActivityDesc` TEXT NULL,
  `ActivityID` BIGINT NOT NULL AUTO_INCREMENT,
  `ActivityName` VARCHAR(256) NULL,
  `ActivityStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `EndTime` DATETIME NULL,
  `Keyword` TEXT NULL,
  `Remark` TEXT NULL,
  `StartTime` DATETIME NULL,
  `UpdateContent` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UpdatorType` BIGINT NULL,
  PRIMARY KEY (`ActivityID`)
);

DELIMITER //
CREATE PROCEDURE GetB_ActivityInfoEntity(IN `ActivityID` BIGINT)
BEGIN
  SELECT t.* FROM t_b_activityinfo t WHERE t.`ActivityID` = `ActivityID`;
END //

CREATE PROCEDURE DeleteB_ActivityInfoEntity(IN `ActivityID` BIGINT)
BEGIN
  DELETE t FROM t_b_activityinfo t WHERE t.`ActivityID` = `ActivityID`;
END //

CREATE PROCEDURE InsertB_ActivityInfoEntity(IN `ActivityCode` VARCHAR(128), IN `ActivityDesc` TEXT, IN `ActivityName` VARCHAR(256), IN `ActivityStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `Remark` TEXT, IN `StartTime` DATETIME, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, OUT `ActivityID` BIGINT)
BEGIN
  INSERT INTO t_b_activityinfo (`ActivityCode`, `ActivityDesc`, `ActivityName`, `ActivityStatus`, `CreateTime`, `CreatorID`, `CreatorType`, `EndTime`, `Keyword`, `Remark`, `StartTime`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`)
    VALUES (`ActivityCode`, `ActivityDesc`, `ActivityName`, `ActivityStatus`, `CreateTime`, `CreatorID`, `CreatorType`, `EndTime`, `Keyword`, `Remark`, `StartTime`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`);
  SET `ActivityID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateB_ActivityInfoEntity(IN `ActivityCode` VARCHAR(128), IN `ActivityDesc` TEXT, IN `ActivityName` VARCHAR(256), IN `ActivityStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `Remark` TEXT, IN `StartTime` DATETIME, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `ActivityID` BIGINT)
BEGIN
  UPDATE t_b_activityinfo t SET t.`ActivityCode` = `ActivityCode`, t.`ActivityDesc` = `ActivityDesc`, t.`ActivityName` = `ActivityName`, t.`ActivityStatus` = `ActivityStatus`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`EndTime` = `EndTime`, t.`Keyword` = `Keyword`, t.`Remark` = `Remark`, t.`StartTime` = `StartTime`, t.`UpdateContent` = `UpdateContent`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`UpdatorType` = `UpdatorType`
    WHERE t.`ActivityID` = `ActivityID`;
END //

CREATE PROCEDURE GetB_ActivityInfoCollection()
BEGIN
  SELECT t.* FROM t_b_activityinfo t ORDER BY t.`ActivityID`;
END //

DELIMITER ;
