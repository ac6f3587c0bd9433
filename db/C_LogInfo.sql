-- t_c_loginfo: the table of C_LogInfoEntity and the stored procedures that C_LogInfoDBO can reach.

CREATE TABLE t_c_loginfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `ExceptionInfo` TEXT NULL,
  `IPAddress` VARCHAR(256) NULL,
  `IsSystemUser` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `LogTypeID` BIGINT NULL,
  `MessageInfo` TEXT NULL,
  `PageURL` TEXT NULL,
  `Remark` TEXT NULL,
  `Severity` BIGINT NULL,
  `SeverityName` VARCHAR(256) NULL,
  `UserID` BIGINT NULL,
  PRIMARY KEY (`LogID`)
);

DELIMITER //
CREATE PROCEDURE GetC_LogInfoEntity(IN `LogID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_loginfo t WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE DeleteC_LogInfoEntity(IN `LogID` BIGINT)
BEGIN
  DELETE t FROM t_c_loginfo t WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE InsertC_LogInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ExceptionInfo` TEXT, IN `IPAddress` VARCHAR(256), IN `IsSystemUser` TINYINT(1), IN `Keyword` TEXT, IN `LogTypeID` BIGINT, IN `MessageInfo` TEXT, IN `PageURL` TEXT, IN `Remark` TEXT, IN `Severity` BIGINT, IN `SeverityName` VARCHAR(256), IN `UserID` BIGINT, OUT `LogID` BIGINT)
BEGIN
  INSERT INTO t_c_loginfo (`Code`, `CreateTime`, `CreatorID`, `ExceptionInfo`, `IPAddress`, `IsSystemUser`, `Keyword`, `LogTypeID`, `MessageInfo`, `PageURL`, `Remark`, `Severity`, `SeverityName`, `UserID`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `ExceptionInfo`, `IPAddress`, `IsSystemUser`, `Keyword`, `LogTypeID`, `MessageInfo`, `PageURL`, `Remark`, `Severity`, `SeverityName`, `UserID`);
  SET `LogID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_LogInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ExceptionInfo` TEXT, IN `IPAddress` VARCHAR(256), IN `IsSystemUser` TINYINT(1), IN `Keyword` TEXT, IN `LogTypeID` BIGINT, IN `MessageInfo` TEXT, IN `PageURL` TEXT, IN `Remark` TEXT, IN `Severity` BIGINT, IN `SeverityName` VARCHAR(256), IN `UserID` BIGINT, IN `LogID` BIGINT)
BEGIN
  UPDATE t_c_loginfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`ExceptionInfo` = `ExceptionInfo`, t.`IPAddress` = `IPAddress`, t.`IsSystemUser` = `IsSystemUser`, t.`Keyword` = `Keyword`, t.`LogTypeID` = `LogTypeID`, t.`MessageInfo` = `MessageInfo`, t.`PageURL` = `PageURL`, t.`Remark` = `Remark`, t.`Severity` = `Severity`, t.`SeverityName` = `SeverityName`, t.`UserID` = `UserID`
    WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE GetC_LogInfoCollection()
BEGIN
  SELECT t.* FROM t_c_loginfo t ORDER BY t.`LogID`;
END //

DELIMITER ;
