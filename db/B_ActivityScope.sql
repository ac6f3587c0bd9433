-- t_b_activityscope: the table of B_ActivityScopeEntity and the stored procedures that B_ActivityScopeDBO can reach.

CREATE TABLE t_b_activityscope (
  `ActivityID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `CustomerType` TEXT NULL,
  `LevelID` BIGINT NULL,
  `Remark` TEXT NULL,
  `ScopeCode` VARCHAR(128) NULL,
  `ScopeID` BIGINT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`ScopeID`)
);

DELIMITER //
CREATE PROCEDURE GetB_ActivityScopeEntity(IN `ScopeID` BIGINT)
BEGIN
  SELECT t.* FROM t_b_activityscope t WHERE t.`ScopeID` = `ScopeID`;
END //

CREATE PROCEDURE DeleteB_ActivityScopeEntity(IN `ScopeID` BIGINT)
BEGIN
  DELETE t FROM t_b_activityscope t WHERE t.`ScopeID` = `ScopeID`;
END //

CREATE PROCEDURE InsertB_ActivityScopeEntity(IN `ActivityID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerType` TEXT, IN `LevelID` BIGINT, IN `Remark` TEXT, IN `ScopeCode` VARCHAR(128), OUT `ScopeID` BIGINT)
BEGIN
  INSERT INTO t_b_activityscope (`ActivityID`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerType`, `LevelID`, `Remark`, `ScopeCode`)
    VALUES (`ActivityID`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerType`, `LevelID`, `Remark`, `ScopeCode`);
  SET `ScopeID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateB_ActivityScopeEntity(IN `ActivityID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerType` TEXT, IN `LevelID` BIGINT, IN `Remark` TEXT, IN `ScopeCode` VARCHAR(128), IN `ScopeID` BIGINT)
BEGIN
  UPDATE t_b_activityscope t SET t.`ActivityID` = `ActivityID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`CustomerType` = `CustomerType`, t.`LevelID` = `LevelID`, t.`Remark` = `Remark`, t.`ScopeCode` = `ScopeCode`
    WHERE t.`ScopeID` = `ScopeID`;
END //

CREATE PROCEDURE GetB_ActivityScopeCollection()
BEGIN
  SELECT t.* FROM t_b_activityscope t ORDER BY t.`ScopeID`;
END //

DELIMITER ;
