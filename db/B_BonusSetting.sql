-- t_b_bonussetting: the table of B_BonusSettingEntity and the stored procedures that B_BonusSettingDBO can reach.

CREATE TABLE t_b_bonussetting (
  `Bonus` BIGINT NULL,
  `BonusDesc` TEXT NULL,
  `BonusObject` TEXT NULL,
  `BonusType` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `IsEnable` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `Proportion1` BIGINT NULL,
  `Proportion2` BIGINT NULL,
  `Remark` TEXT NULL,
  `SettingCode` VARCHAR(128) NULL,
  `SettingID` BIGINT NOT NULL AUTO_INCREMENT,
  `SettingName` VARCHAR(256) NULL,
  `UpdateContent` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UpdatorType` BIGINT NULL,
  PRIMARY KEY (`SettingID`)
);

DELIMITER //
CREATE PROCEDURE GetB_BonusSettingEntity(IN `SettingID` BIGINT)
BEGIN
  SELECT t.* FROM t_b_bonussetting t WHERE t.`SettingID` = `SettingID`;
END //

CREATE PROCEDURE DeleteB_BonusSettingEntity(IN `SettingID` BIGINT)
BEGIN
  DELETE t FROM t_b_bonussetting t WHERE t.`SettingID` = `SettingID`;
END //

CREATE PROCEDURE InsertB_BonusSettingEntity(IN `Bonus` BIGINT, IN `BonusDesc` TEXT, IN `BonusObject` TEXT, IN `BonusType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `IsEnable` TINYINT(1), IN `Keyword` TEXT, IN `Proportion1` BIGINT, IN `Proportion2` BIGINT, IN `Remark` TEXT, IN `SettingCode` VARCHAR(128), IN `SettingName` VARCHAR(256), IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, OUT `SettingID` BIGINT)
BEGIN
  INSERT INTO t_b_bonussetting (`Bonus`, `BonusDesc`, `BonusObject`, `BonusType`, `CreateTime`, `CreatorID`, `CreatorType`, `IsEnable`, `Keyword`, `Proportion1`, `Proportion2`, `Remark`, `SettingCode`, `SettingName`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`)
    VALUES (`Bonus`, `BonusDesc`, `BonusObject`, `BonusType`, `CreateTime`, `CreatorID`, `CreatorType`, `IsEnable`, `Keyword`, `Proportion1`, `Proportion2`, `Remark`, `SettingCode`, `SettingName`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`);
  SET `SettingID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateB_BonusSettingEntity(IN `Bonus` BIGINT, IN `BonusDesc` TEXT, IN `BonusObject` TEXT, IN `BonusType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `IsEnable` TINYINT(1), IN `Keyword` TEXT, IN `Proportion1` BIGINT, IN `Proportion2` BIGINT, IN `Remark` TEXT, IN `SettingCode` VARCHAR(128), IN `SettingName` VARCHAR(256), IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `SettingID` BIGINT)
BEGIN
  UPDATE t_b_bonussetting t SET t.`Bonus` = `Bonus`, t.`BonusDesc` = `BonusDesc`, t.`BonusObject` = `BonusObject`, t.`BonusType` = `BonusType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`IsEnable` = `IsEnable`, t.`Keyword` = `Keyword`, t.`Proportion1` = `Proportion1`, t.`Proportion2` = `Proportion2`, t.`Remark` = `Remark`, t.`SettingCode` = `SettingCode`, t.`SettingName` = `SettingName`, t.`UpdateContent` = `UpdateContent`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`UpdatorType` = `UpdatorType`
    WHERE t.`SettingID` = `SettingID`;
END //

CREATE PROCEDURE GetB_BonusSettingCollection()
BEGIN
  SELECT t.* FROM t_b_bonussetting t ORDER BY t.`SettingID`;
END //

-- The update that B_BonusSettingDBO uses when the entity's Remark is set (B_BonusSettingService.
-- UpdateB_BonusSettingCollection marks its rows so, then clears Remark): only the values given change;
-- a NULL (empty) value leaves its column as it was, so a points row keeps the ratios and a ratio row
-- keeps the points.
CREATE PROCEDURE UpdateB_BonusSettingEntityEmpty(IN `Bonus` BIGINT, IN `BonusDesc` TEXT, IN `BonusObject` TEXT, IN `BonusType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `IsEnable` TINYINT(1), IN `Keyword` TEXT, IN `Proportion1` BIGINT, IN `Proportion2` BIGINT, IN `Remark` TEXT, IN `SettingCode` VARCHAR(128), IN `SettingName` VARCHAR(256), IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `SettingID` BIGINT)
BEGIN
  UPDATE t_b_bonussetting t SET t.`Bonus` = IFNULL(`Bonus`, t.`Bonus`), t.`BonusDesc` = IFNULL(`BonusDesc`, t.`BonusDesc`), t.`BonusObject` = IFNULL(`BonusObject`, t.`BonusObject`), t.`BonusType` = IFNULL(`BonusType`, t.`BonusType`), t.`CreateTime` = IFNULL(`CreateTime`, t.`CreateTime`), t.`CreatorID` = IFNULL(`CreatorID`, t.`CreatorID`), t.`CreatorType` = IFNULL(`CreatorType`, t.`CreatorType`), t.`IsEnable` = IFNULL(`IsEnable`, t.`IsEnable`), t.`Keyword` = IFNULL(`Keyword`, t.`Keyword`), t.`Proportion1` = IFNULL(`Proportion1`, t.`Proportion1`), t.`Proportion2` = IFNULL(`Proportion2`, t.`Proportion2`), t.`Remark` = IFNULL(`Remark`, t.`Remark`), t.`SettingCode` = IFNULL(`SettingCode`, t.`SettingCode`), t.`SettingName` = IFNULL(`SettingName`, t.`SettingName`), t.`UpdateContent` = IFNULL(`UpdateContent`, t.`UpdateContent`), t.`UpdateTime` = IFNULL(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = IFNULL(`UpdatorID`, t.`UpdatorID`), t.`UpdatorType` = IFNULL(`UpdatorType`, t.`UpdatorType`)
    WHERE t.`SettingID` = `SettingID`;
END //

DELIMITER ;
