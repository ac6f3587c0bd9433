-- t_e_customerroleprivilegeinfo: the table of E_CustomerRolePrivilegeInfoEntity and the stored procedures that E_CustomerRolePrivilegeInfoDBO can reach.

CREATE TABLE t_e_customerroleprivilegeinfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `EndTime` DATETIME NULL,
  `Keyword` TEXT NULL,
  `MappingID` BIGINT NOT NULL AUTO_INCREMENT,
  `PrivilegeAlias` VARCHAR(256) NULL,
  `PrivilegeID` BIGINT NULL,
  `Remark` TEXT NULL,
  `RoleID` BIGINT NULL,
  `SortNo` INT NULL,
  `StartTime` DATETIME NULL,
  PRIMARY KEY (`MappingID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerRolePrivilegeInfoEntity(IN `MappingID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerroleprivilegeinfo t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE DeleteE_CustomerRolePrivilegeInfoEntity(IN `MappingID` BIGINT)
BEGIN
  DELETE t FROM t_e_customerroleprivilegeinfo t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE InsertE_CustomerRolePrivilegeInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `PrivilegeAlias` VARCHAR(256), IN `PrivilegeID` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SortNo` INT, IN `StartTime` DATETIME, OUT `MappingID` BIGINT)
BEGIN
  INSERT INTO t_e_customerroleprivilegeinfo (`Code`, `CreateTime`, `CreatorID`, `EndTime`, `Keyword`, `PrivilegeAlias`, `PrivilegeID`, `Remark`, `RoleID`, `SortNo`, `StartTime`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `EndTime`, `Keyword`, `PrivilegeAlias`, `PrivilegeID`, `Remark`, `RoleID`, `SortNo`, `StartTime`);
  SET `MappingID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerRolePrivilegeInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `PrivilegeAlias` VARCHAR(256), IN `PrivilegeID` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SortNo` INT, IN `StartTime` DATETIME, IN `MappingID` BIGINT)
BEGIN
  UPDATE t_e_customerroleprivilegeinfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`EndTime` = `EndTime`, t.`Keyword` = `Keyword`, t.`PrivilegeAlias` = `PrivilegeAlias`, t.`PrivilegeID` = `PrivilegeID`, t.`Remark` = `Remark`, t.`RoleID` = `RoleID`, t.`SortNo` = `SortNo`, t.`StartTime` = `StartTime`
    WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE GetE_CustomerRolePrivilegeInfoCollection()
BEGIN
  SELECT t.* FROM t_e_customerroleprivilegeinfo t ORDER BY t.`MappingID`;
END //

DELIMITER ;
