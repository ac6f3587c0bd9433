-- t_b_activitydetailinfo: the table of B_ActivityDetailInfoEntity and the stored procedures that B_ActivityDetailInfoDBO can reach.

CREATE TABLE t_b_activitydetailinfo (
  `ActivityID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `DetailCode` VARCHAR(128) NULL,
  `DetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `Multiple` DOUBLE NULL,
  `Remark` TEXT NULL,
  `SettingID` BIGINT NULL,
  PRIMARY KEY (`DetailID`)
);

DELIMITER //
CREATE PROCEDURE GetB_ActivityDetailInfoEntity(IN `DetailID` BIGINT)
BEGIN
  SELECT t.* FROM t_b_activitydetailinfo t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE DeleteB_ActivityDetailInfoEntity(IN `DetailID` BIGINT)
BEGIN
  DELETE t FROM t_b_activitydetailinfo t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE InsertB_ActivityDetailInfoEntity(IN `ActivityID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DetailCode` VARCHAR(128), IN `Multiple` DOUBLE, IN `Remark` TEXT, IN `SettingID` BIGINT, OUT `DetailID` BIGINT)
BEGIN
  INSERT INTO t_b_activitydetailinfo (`ActivityID`, `CreateTime`, `CreatorID`, `CreatorType`, `DetailCode`, `Multiple`, `Remark`, `SettingID`)
    VALUES (`ActivityID`, `CreateTime`, `CreatorID`, `CreatorType`, `DetailCode`, `Multiple`, `Remark`, `SettingID`);
  SET `DetailID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateB_ActivityDetailInfoEntity(IN `ActivityID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DetailCode` VARCHAR(128), IN `Multiple` DOUBLE, IN `Remark` TEXT, IN `SettingID` BIGINT, IN `DetailID` BIGINT)
BEGIN
  UPDATE t_b_activitydetailinfo t SET t.`ActivityID` = `ActivityID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`DetailCode` = `DetailCode`, t.`Multiple` = `Multiple`, t.`Remark` = `Remark`, t.`SettingID` = `SettingID`
    WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE GetB_ActivityDetailInfoCollection()
BEGIN
  SELECT t.* FROM t_b_activitydetailinfo t ORDER BY t.`DetailID`;
END //

DELIMITER ;
