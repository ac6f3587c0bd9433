-- t_e_customermoduleinfo: the table of E_CustomerModuleInfoEntity and the stored procedures that E_CustomerModuleInfoDBO can reach.

CREATE TABLE t_e_customermoduleinfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `EndTime` DATETIME NULL,
  `Keyword` TEXT NULL,
  `ManagerID` BIGINT NULL,
  `MappingStatus` BIGINT NULL,
  `ModuleCode` VARCHAR(128) NULL,
  `ModuleDesc` TEXT NULL,
  `ModuleID` BIGINT NOT NULL AUTO_INCREMENT,
  `ModuleName` VARCHAR(256) NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `StartTime` DATETIME NULL,
  PRIMARY KEY (`ModuleID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerModuleInfoEntity(IN `ModuleID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customermoduleinfo t WHERE t.`ModuleID` = `ModuleID`;
END //

CREATE PROCEDURE DeleteE_CustomerModuleInfoEntity(IN `ModuleID` BIGINT)
BEGIN
  DELETE t FROM t_e_customermoduleinfo t WHERE t.`ModuleID` = `ModuleID`;
END //

CREATE PROCEDURE InsertE_CustomerModuleInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `ManagerID` BIGINT, IN `MappingStatus` BIGINT, IN `ModuleCode` VARCHAR(128), IN `ModuleDesc` TEXT, IN `ModuleName` VARCHAR(256), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `StartTime` DATETIME, OUT `ModuleID` BIGINT)
BEGIN
  INSERT INTO t_e_customermoduleinfo (`Code`, `CreateTime`, `CreatorID`, `EndTime`, `Keyword`, `ManagerID`, `MappingStatus`, `ModuleCode`, `ModuleDesc`, `ModuleName`, `ParentID`, `Remark`, `SortNo`, `StartTime`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `EndTime`, `Keyword`, `ManagerID`, `MappingStatus`, `ModuleCode`, `ModuleDesc`, `ModuleName`, `ParentID`, `Remark`, `SortNo`, `StartTime`);
  SET `ModuleID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerModuleInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EndTime` DATETIME, IN `Keyword` TEXT, IN `ManagerID` BIGINT, IN `MappingStatus` BIGINT, IN `ModuleCode` VARCHAR(128), IN `ModuleDesc` TEXT, IN `ModuleName` VARCHAR(256), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `StartTime` DATETIME, IN `ModuleID` BIGINT)
BEGIN
  UPDATE t_e_customermoduleinfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`EndTime` = `EndTime`, t.`Keyword` = `Keyword`, t.`ManagerID` = `ManagerID`, t.`MappingStatus` = `MappingStatus`, t.`ModuleCode` = `ModuleCode`, t.`ModuleDesc` = `ModuleDesc`, t.`ModuleName` = `ModuleName`, t.`ParentID` = `ParentID`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`StartTime` = `StartTime`
    WHERE t.`ModuleID` = `ModuleID`;
END //

CREATE PROCEDURE GetE_CustomerModuleInfoCollection()
BEGIN
  SELECT t.* FROM t_e_customermoduleinfo t ORDER BY t.`ModuleID`;
END //

DELIMITER ;
