-- t_e_customerprivilegeinfo: the table of E_CustomerPrivilegeInfoEntity and the stored procedures that E_CustomerPrivilegeInfoDBO can reach.

CREATE TABLE t_e_customerprivilegeinfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DefaultValue` VARCHAR(256) NULL,
  `EndTime` DATETIME NULL,
  `IsValid` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `ModuleID` BIGINT NULL,
  `PrivilegeDesc` TEXT NULL,
  `PrivilegeID` BIGINT NOT NULL AUTO_INCREMENT,
  `PrivilegeName` VARCHAR(256) NULL,
  `PrivilegeType` BIGINT NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `StartTime` DATETIME NULL,
  PRIMARY KEY (`PrivilegeID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerPrivilegeInfoEntity(IN `PrivilegeID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerprivilegeinfo t WHERE t.`PrivilegeID` = `PrivilegeID`;
END //

CREATE PROCEDURE DeleteE_CustomerPrivilegeInfoEntity(IN `PrivilegeID` BIGINT)
BEGIN
  DELETE t FROM t_e_customerprivilegeinfo t WHERE t.`PrivilegeID` = `PrivilegeID`;
END //

CREATE PROCEDURE InsertE_CustomerPrivilegeInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DefaultValue` VARCHAR(256), IN `EndTime` DATETIME, IN `IsValid` TINYINT(1), IN `Keyword` TEXT, IN `ModuleID` BIGINT, IN `PrivilegeDesc` TEXT, IN `PrivilegeName` VARCHAR(256), IN `PrivilegeType` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `StartTime` DATETIME, OUT `PrivilegeID` BIGINT)
BEGIN
  INSERT INTO t_e_customerprivilegeinfo (`Code`, `CreateTime`, `CreatorID`, `DefaultValue`, `EndTime`, `IsValid`, `Keyword`, `ModuleID`, `PrivilegeDesc`, `PrivilegeName`, `PrivilegeType`, `Remark`, `SortNo`, `StartTime`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `DefaultValue`, `EndTime`, `IsValid`, `Keyword`, `ModuleID`, `PrivilegeDesc`, `PrivilegeName`, `PrivilegeType`, `Remark`, `SortNo`, `StartTime`);
  SET `PrivilegeID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerPrivilegeInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DefaultValue` VARCHAR(256), IN `EndTime` DATETIME, IN `IsValid` TINYINT(1), IN `Keyword` TEXT, IN `ModuleID` BIGINT, IN `PrivilegeDesc` TEXT, IN `PrivilegeName` VARCHAR(256), IN `PrivilegeType` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `StartTime` DATETIME, IN `PrivilegeID` BIGINT)
BEGIN
  UPDATE t_e_customerprivilegeinfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DefaultValue` = `DefaultValue`, t.`EndTime` = `EndTime`, t.`IsValid` = `IsValid`, t.`Keyword` = `Keyword`, t.`ModuleID` = `ModuleID`, t.`PrivilegeDesc` = `PrivilegeDesc`, t.`PrivilegeName` = `PrivilegeName`, t.`PrivilegeType` = `PrivilegeType`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`StartTime` = `StartTime`
    WHERE t.`PrivilegeID` = `PrivilegeID`;
END //

CREATE PROCEDURE GetE_CustomerPrivilegeInfoCollection()
BEGIN
  SELECT t.* FROM t_e_customerprivilegeinfo t ORDER BY t.`PrivilegeID`;
END //

DELIMITER ;
