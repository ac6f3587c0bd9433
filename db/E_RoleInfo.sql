-- t_e_roleinfo: the table of E_RoleInfoEntity and the stored procedures that E_RoleInfoDBO can reach.

CREATE TABLE t_e_roleinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `EXP` INT NULL,
  `IsValid` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `NextEXP` INT NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  `RoleCode` VARCHAR(128) NULL,
  `RoleDesc` TEXT NULL,
  `RoleID` BIGINT NOT NULL AUTO_INCREMENT,
  `RoleLevel` INT NULL,
  `RoleName` VARCHAR(256) NULL,
  `SortNo` INT NULL,
  `TreeCode` TEXT NULL,
  PRIMARY KEY (`RoleID`)
);

DELIMITER //
CREATE PROCEDURE GetE_RoleInfoEntity(IN `RoleID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_roleinfo t WHERE t.`RoleID` = `RoleID`;
END //

CREATE PROCEDURE DeleteE_RoleInfoEntity(IN `RoleID` BIGINT)
BEGIN
  DELETE t FROM t_e_roleinfo t WHERE t.`RoleID` = `RoleID`;
END //

CREATE PROCEDURE InsertE_RoleInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EXP` INT, IN `IsValid` TINYINT(1), IN `Keyword` TEXT, IN `NextEXP` INT, IN `ParentID` BIGINT, IN `Remark` TEXT, IN `RoleCode` VARCHAR(128), IN `RoleDesc` TEXT, IN `RoleLevel` INT, IN `RoleName` VARCHAR(256), IN `SortNo` INT, IN `TreeCode` TEXT, OUT `RoleID` BIGINT)
BEGIN
  INSERT INTO t_e_roleinfo (`CreateTime`, `CreatorID`, `EXP`, `IsValid`, `Keyword`, `NextEXP`, `ParentID`, `Remark`, `RoleCode`, `RoleDesc`, `RoleLevel`, `RoleName`, `SortNo`, `TreeCode`)
    VALUES (`CreateTime`, `CreatorID`, `EXP`, `IsValid`, `Keyword`, `NextEXP`, `ParentID`, `Remark`, `RoleCode`, `RoleDesc`, `RoleLevel`, `RoleName`, `SortNo`, `TreeCode`);
  SET `RoleID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_RoleInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EXP` INT, IN `IsValid` TINYINT(1), IN `Keyword` TEXT, IN `NextEXP` INT, IN `ParentID` BIGINT, IN `Remark` TEXT, IN `RoleCode` VARCHAR(128), IN `RoleDesc` TEXT, IN `RoleLevel` INT, IN `RoleName` VARCHAR(256), IN `SortNo` INT, IN `TreeCode` TEXT, IN `RoleID` BIGINT)
BEGIN
  UPDATE t_e_roleinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`EXP` = `EXP`, t.`IsValid` = `IsValid`, t.`Keyword` = `Keyword`, t.`NextEXP` = `NextEXP`, t.`ParentID` = `ParentID`, t.`Remark` = `Remark`, t.`RoleCode` = `RoleCode`, t.`RoleDesc` = `RoleDesc`, t.`RoleLevel` = `RoleLevel`, t.`RoleName` = `RoleName`, t.`SortNo` = `SortNo`, t.`TreeCode` = `TreeCode`
    WHERE t.`RoleID` = `RoleID`;
END //

CREATE PROCEDURE GetE_RoleInfoCollection()
BEGIN
  SELECT t.* FROM t_e_roleinfo t ORDER BY t.`RoleID`;
END //

DELIMITER ;
