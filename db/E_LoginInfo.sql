-- t_e_logininfo: the table of E_LoginInfoEntity and the stored procedures that E_LoginInfoDBO can reach.

CREATE TABLE t_e_logininfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CustomerID` BIGINT NULL,
  `DayFailedNumber` INT NULL,
  `DayLoginNumber` INT NULL,
  `FailedArea` VARCHAR(256) NULL,
  `FailedIP` VARCHAR(256) NULL,
  `FailedTime` DATETIME NULL,
  `Keyword` TEXT NULL,
  `LatestLoginArea` VARCHAR(256) NULL,
  `LatestLoginIP` VARCHAR(128) NULL,
  `LatestLoginTime` DATETIME NULL,
  `LatestModifyTime` DATETIME NULL,
  `LoginID` BIGINT NOT NULL AUTO_INCREMENT,
  `LoginName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `TotalLoginNumber` INT NULL,
  PRIMARY KEY (`LoginID`)
);

DELIMITER //
CREATE PROCEDURE GetE_LoginInfoEntity(IN `LoginID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_logininfo t WHERE t.`LoginID` = `LoginID`;
END //

CREATE PROCEDURE DeleteE_LoginInfoEntity(IN `LoginID` BIGINT)
BEGIN
  DELETE t FROM t_e_logininfo t WHERE t.`LoginID` = `LoginID`;
END //

CREATE PROCEDURE InsertE_LoginInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `DayFailedNumber` INT, IN `DayLoginNumber` INT, IN `FailedArea` VARCHAR(256), IN `FailedIP` VARCHAR(256), IN `FailedTime` DATETIME, IN `Keyword` TEXT, IN `LatestLoginArea` VARCHAR(256), IN `LatestLoginIP` VARCHAR(128), IN `LatestLoginTime` DATETIME, IN `LatestModifyTime` DATETIME, IN `LoginName` VARCHAR(256), IN `Remark` TEXT, IN `TotalLoginNumber` INT, OUT `LoginID` BIGINT)
BEGIN
  INSERT INTO t_e_logininfo (`Code`, `CreateTime`, `CustomerID`, `DayFailedNumber`, `DayLoginNumber`, `FailedArea`, `FailedIP`, `FailedTime`, `Keyword`, `LatestLoginArea`, `LatestLoginIP`, `LatestLoginTime`, `LatestModifyTime`, `LoginName`, `Remark`, `TotalLoginNumber`)
    VALUES (`Code`, `CreateTime`, `CustomerID`, `DayFailedNumber`, `DayLoginNumber`, `FailedArea`, `FailedIP`, `FailedTime`, `Keyword`, `LatestLoginArea`, `LatestLoginIP`, `LatestLoginTime`, `LatestModifyTime`, `LoginName`, `Remark`, `TotalLoginNumber`);
  SET `LoginID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_LoginInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `DayFailedNumber` INT, IN `DayLoginNumber` INT, IN `FailedArea` VARCHAR(256), IN `FailedIP` VARCHAR(256), IN `FailedTime` DATETIME, IN `Keyword` TEXT, IN `LatestLoginArea` VARCHAR(256), IN `LatestLoginIP` VARCHAR(128), IN `LatestLoginTime` DATETIME, IN `LatestModifyTime` DATETIME, IN `LoginName` VARCHAR(256), IN `Remark` TEXT, IN `TotalLoginNumber` INT, IN `LoginID` BIGINT)
BEGIN
  UPDATE t_e_logininfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CustomerID` = `CustomerID`, t.`DayFailedNumber` = `DayFailedNumber`, t.`DayLoginNumber` = `DayLoginNumber`, t.`FailedArea` = `FailedArea`, t.`FailedIP` = `FailedIP`, t.`FailedTime` = `FailedTime`, t.`Keyword` = `Keyword`, t.`LatestLoginArea` = `LatestLoginArea`, t.`LatestLoginIP` = `LatestLoginIP`, t.`LatestLoginTime` = `LatestLoginTime`, t.`LatestModifyTime` = `LatestModifyTime`, t.`LoginName` = `LoginName`, t.`Remark` = `Remark`, t.`TotalLoginNumber` = `TotalLoginNumber`
    WHERE t.`LoginID` = `LoginID`;
END //

CREATE PROCEDURE GetE_LoginInfoCollection(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_logininfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`)
    ORDER BY t.`LoginID`;
END //

DELIMITER ;
