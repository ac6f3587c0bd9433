-- t_d_projectchangeinfo: the table of D_ProjectChangeInfoEntity and the stored procedures that D_ProjectChangeInfoDBO can reach.

CREATE TABLE t_d_projectchangeinfo (
  `ChangeCode` VARCHAR(128) NULL,
  `ChangeDesc` TEXT NULL,
  `ChangeID` BIGINT NOT NULL AUTO_INCREMENT,
  `ChangeType` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `ProjectID` BIGINT NULL,
  `RemainTime` DATETIME NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`ChangeID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectChangeInfoEntity(IN `ChangeID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectchangeinfo t WHERE t.`ChangeID` = `ChangeID`;
END //

CREATE PROCEDURE DeleteD_ProjectChangeInfoEntity(IN `ChangeID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectchangeinfo t WHERE t.`ChangeID` = `ChangeID`;
END //

CREATE PROCEDURE InsertD_ProjectChangeInfoEntity(IN `ChangeCode` VARCHAR(128), IN `ChangeDesc` TEXT, IN `ChangeType` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ProjectID` BIGINT, IN `RemainTime` DATETIME, IN `Remark` TEXT, OUT `ChangeID` BIGINT)
BEGIN
  INSERT INTO t_d_projectchangeinfo (`ChangeCode`, `ChangeDesc`, `ChangeType`, `CreateTime`, `CreatorID`, `ProjectID`, `RemainTime`, `Remark`)
    VALUES (`ChangeCode`, `ChangeDesc`, `ChangeType`, `CreateTime`, `CreatorID`, `ProjectID`, `RemainTime`, `Remark`);
  SET `ChangeID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectChangeInfoEntity(IN `ChangeCode` VARCHAR(128), IN `ChangeDesc` TEXT, IN `ChangeType` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ProjectID` BIGINT, IN `RemainTime` DATETIME, IN `Remark` TEXT, IN `ChangeID` BIGINT)
BEGIN
  UPDATE t_d_projectchangeinfo t SET t.`ChangeCode` = `ChangeCode`, t.`ChangeDesc` = `ChangeDesc`, t.`ChangeType` = `ChangeType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`ProjectID` = `ProjectID`, t.`RemainTime` = `RemainTime`, t.`Remark` = `Remark`
    WHERE t.`ChangeID` = `ChangeID`;
END //

CREATE PROCEDURE GetD_ProjectChangeInfoCollection(IN `ProjectID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectchangeinfo t
    WHERE (`ProjectID` IS NULL OR t.`ProjectID` = `ProjectID`)
    ORDER BY t.`ChangeID`;
END //

DELIMITER ;
