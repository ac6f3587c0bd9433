-- t_e_getinfohistory: the table of E_GetinfoHistoryEntity and the stored procedures that E_GetinfoHistoryDBO can reach.

CREATE TABLE t_e_getinfohistory (
  `EmailBody` TEXT NULL,
  `Keyword` TEXT NULL,
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `RecieveEmail` VARCHAR(128) NULL,
  `Remark` TEXT NULL,
  `SendEmail` VARCHAR(128) NULL,
  `ValidationCode` TEXT NULL,
  `Code` VARCHAR(128) NULL,
  `CodeType` BIGINT NULL,
  `ConfirmTime` DATETIME NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  PRIMARY KEY (`LogID`)
);

DELIMITER //
CREATE PROCEDURE GetE_GetinfoHistoryEntity(IN `LogID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_getinfohistory t WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE DeleteE_GetinfoHistoryEntity(IN `LogID` BIGINT)
BEGIN
  DELETE t FROM t_e_getinfohistory t WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE InsertE_GetinfoHistoryEntity(IN `EmailBody` TEXT, IN `Keyword` TEXT, IN `RecieveEmail` VARCHAR(128), IN `Remark` TEXT, IN `SendEmail` VARCHAR(128), IN `ValidationCode` TEXT, IN `Code` VARCHAR(128), IN `CodeType` BIGINT, IN `ConfirmTime` DATETIME, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, OUT `LogID` BIGINT)
BEGIN
  INSERT INTO t_e_getinfohistory (`EmailBody`, `Keyword`, `RecieveEmail`, `Remark`, `SendEmail`, `ValidationCode`, `Code`, `CodeType`, `ConfirmTime`, `CreateTime`, `CreatorID`, `CustomerID`)
    VALUES (`EmailBody`, `Keyword`, `RecieveEmail`, `Remark`, `SendEmail`, `ValidationCode`, `Code`, `CodeType`, `ConfirmTime`, `CreateTime`, `CreatorID`, `CustomerID`);
  SET `LogID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_GetinfoHistoryEntity(IN `EmailBody` TEXT, IN `Keyword` TEXT, IN `RecieveEmail` VARCHAR(128), IN `Remark` TEXT, IN `SendEmail` VARCHAR(128), IN `ValidationCode` TEXT, IN `Code` VARCHAR(128), IN `CodeType` BIGINT, IN `ConfirmTime` DATETIME, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `LogID` BIGINT)
BEGIN
  UPDATE t_e_getinfohistory t SET t.`EmailBody` = `EmailBody`, t.`Keyword` = `Keyword`, t.`RecieveEmail` = `RecieveEmail`, t.`Remark` = `Remark`, t.`SendEmail` = `SendEmail`, t.`ValidationCode` = `ValidationCode`, t.`Code` = `Code`, t.`CodeType` = `CodeType`, t.`ConfirmTime` = `ConfirmTime`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`
    WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE GetE_GetinfoHistoryCollection(IN `CustomerID` BIGINT, IN `CodeType` BIGINT)
BEGIN
  SELECT t.* FROM t_e_getinfohistory t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`CodeType` IS NULL OR t.`CodeType` = `CodeType`)
    ORDER BY t.`LogID`;
END //

DELIMITER ;
