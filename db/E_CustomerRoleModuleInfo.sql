-- t_e_customerrolemoduleinfo: the table of E_CustomerRoleModuleInfoEntity and the stored procedures that E_CustomerRoleModuleInfoDBO can reach.

CREATE TABLE t_e_customerrolemoduleinfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `EndTime` DATETIME NULL,
  `Keyword` TEXT NULL,
  `MappingID` BIGINT NOT NULL AUTO_INCREMENT,
  `ModuleID` BIGINT NULL,
  `Remark` TEXT NULL,
  `RoleID` BIGINT NULL,
  `SortNo` INT NULL,
  `StartTime` DATETIME NULL,
  PRIMARY KEY (`MappingID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerRoleModuleInfoEntity(IN `MappingID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerrolemoduleinfo t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE DeleteE_CustomerRoleModuleInfoEntity(IN `MappingID` BIGINT)
BEGIN
  DELETE t FROM t_e_customerrolemoduleinfo t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE InsertE_CustomerRoleModuleInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `ModuleID` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SortNo` INT, IN `StartTime` DATETIME, OUT `MappingID` BIGINT)
BEGIN
  INSERT INTO t_e_customerrolemoduleinfo (`Code`, `CreateTime`, `CreatorID`, `EndTime`, `Keyword`, `ModuleID`, `Remark`, `RoleID`, `SortNo`, `StartTime`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `EndTime`, `Keyword`, `ModuleID`, `Remark`, `RoleID`, `SortNo`, `StartTime`);
  SET `MappingID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerRoleModuleInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `ModuleID` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SortNo` INT, IN `StartTime` DATETIME, IN `MappingID` BIGINT)
BEGIN
  UPDATE t_e_customerrolemoduleinfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`EndTime` = `EndTime`, t.`Keyword` = `Keyword`, t.`ModuleID` = `ModuleID`, t.`Remark` = `Remark`, t.`RoleID` = `RoleID`, t.`SortNo` = `SortNo`, t.`StartTime` = `StartTime`
    WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE GetE_CustomerRoleModuleInfoCollection()
BEGIN
  SELECT t.* FROM t_e_customerrolemoduleinfo t ORDER BY t.`MappingID`;
END //

DELIMITER ;
