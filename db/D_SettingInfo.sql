-- t_d_settinginfo: the table of D_SettingInfoEntity and the stored procedures that D_SettingInfoDBO can reach.

CREATE TABLE t_d_settinginfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsEnabled` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `SettingCode` VARCHAR(128) NULL,
  `SettingID` BIGINT NOT NULL AUTO_INCREMENT,
  `SettingName` VARCHAR(256) NULL,
  `SettingType` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `ValueString` VARCHAR(256) NULL,
  PRIMARY KEY (`SettingID`)
);

DELIMITER //
CREATE PROCEDURE GetD_SettingInfoEntity(IN `SettingID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_settinginfo t WHERE t.`SettingID` = `SettingID`;
END //

CREATE PROCEDURE DeleteD_SettingInfoEntity(IN `SettingID` BIGINT)
BEGIN
  DELETE t FROM t_d_settinginfo t WHERE t.`SettingID` = `SettingID`;
END //

CREATE PROCEDURE InsertD_SettingInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsEnabled` TINYINT(1), IN `Remark` TEXT, IN `SettingCode` VARCHAR(128), IN `SettingName` VARCHAR(256), IN `SettingType` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ValueString` VARCHAR(256), OUT `SettingID` BIGINT)
BEGIN
  INSERT INTO t_d_settinginfo (`CreateTime`, `CreatorID`, `IsEnabled`, `Remark`, `SettingCode`, `SettingName`, `SettingType`, `UpdateTime`, `UpdatorID`, `ValueString`)
    VALUES (`CreateTime`, `CreatorID`, `IsEnabled`, `Remark`, `SettingCode`, `SettingName`, `SettingType`, `UpdateTime`, `UpdatorID`, `ValueString`);
  SET `SettingID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_SettingInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsEnabled` TINYINT(1), IN `Remark` TEXT, IN `SettingCode` VARCHAR(128), IN `SettingName` VARCHAR(256), IN `SettingType` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ValueString` VARCHAR(256), IN `SettingID` BIGINT)
BEGIN
  UPDATE t_d_settinginfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IsEnabled` = `IsEnabled`, t.`Remark` = `Remark`, t.`SettingCode` = `SettingCode`, t.`SettingName` = `SettingName`, t.`SettingType` = `SettingType`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`ValueString` = `ValueString`
    WHERE t.`SettingID` = `SettingID`;
END //

CREATE PROCEDURE GetD_SettingInfoCollection()
BEGIN
  SELECT t.* FROM t_d_settinginfo t ORDER BY t.`SettingID`;
END //

DELIMITER ;
