-- t_f_realauthinfo: the table of F_RealAuthInfoEntity and the stored procedures that F_RealAuthInfoDBO can reach.

CREATE TABLE t_f_realauthinfo (
  `AccountName` VARCHAR(256) NULL,
  `Address` TEXT NULL,
  `Amount` DECIMAL(19,4) NULL,
  `AuthCode` VARCHAR(128) NULL,
  `AuthID` BIGINT NOT NULL AUTO_INCREMENT,
  `AuthStatus` BIGINT NULL,
  `BankAddress` TEXT NULL,
  `BankName` VARCHAR(256) NULL,
  `CardID` BIGINT NULL,
  `CardNo` VARCHAR(128) NULL,
  `CityID` BIGINT NULL,
  `CityName` VARCHAR(256) NULL,
  `ConfirmTime` DATETIME NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `DayMax` DECIMAL(19,4) NULL,
  `IDCode` VARCHAR(128) NULL,
  `Mobile` VARCHAR(128) NULL,
  `OnceMax` DECIMAL(19,4) NULL,
  `OrgID` BIGINT NULL,
  `Phone` VARCHAR(128) NULL,
  `Remark` TEXT NULL,
  `Retries` INT NULL,
  `UpdateContent` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UpdatorType` BIGINT NULL,
  PRIMARY KEY (`AuthID`)
);

DELIMITER //
CREATE PROCEDURE GetF_RealAuthInfoEntity(IN `AuthID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_realauthinfo t WHERE t.`AuthID` = `AuthID`;
END //

CREATE PROCEDURE DeleteF_RealAuthInfoEntity(IN `AuthID` BIGINT)
BEGIN
  DELETE t FROM t_f_realauthinfo t WHERE t.`AuthID` = `AuthID`;
END //

CREATE PROCEDURE InsertF_RealAuthInfoEntity(IN `AccountName` VARCHAR(256), IN `Address` TEXT, IN `Amount` DECIMAL(19,4), IN `AuthCode` VARCHAR(128), IN `AuthStatus` BIGINT, IN `BankAddress` TEXT, IN `BankName` VARCHAR(256), IN `CardID` BIGINT, IN `CardNo` VARCHAR(128), IN `CityID` BIGINT, IN `CityName` VARCHAR(256), IN `ConfirmTime` DATETIME, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `DayMax` DECIMAL(19,4), IN `IDCode` VARCHAR(128), IN `Mobile` VARCHAR(128), IN `OnceMax` DECIMAL(19,4), IN `OrgID` BIGINT, IN `Phone` VARCHAR(128), IN `Remark` TEXT, IN `Retries` INT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, OUT `AuthID` BIGINT)
BEGIN
  INSERT INTO t_f_realauthinfo (`AccountName`, `Address`, `Amount`, `AuthCode`, `AuthStatus`, `BankAddress`, `BankName`, `CardID`, `CardNo`, `CityID`, `CityName`, `ConfirmTime`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `DayMax`, `IDCode`, `Mobile`, `OnceMax`, `OrgID`, `Phone`, `Remark`, `Retries`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`)
    VALUES (`AccountName`, `Address`, `Amount`, `AuthCode`, `AuthStatus`, `BankAddress`, `BankName`, `CardID`, `CardNo`, `CityID`, `CityName`, `ConfirmTime`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `DayMax`, `IDCode`, `Mobile`, `OnceMax`, `OrgID`, `Phone`, `Remark`, `Retries`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`);
  SET `AuthID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_RealAuthInfoEntity(IN `AccountName` VARCHAR(256), IN `Address` TEXT, IN `Amount` DECIMAL(19,4), IN `AuthCode` VARCHAR(128), IN `AuthStatus` BIGINT, IN `BankAddress` TEXT, IN `BankName` VARCHAR(256), IN `CardID` BIGINT, IN `CardNo` VARCHAR(128), IN `CityID` BIGINT, IN `CityName` VARCHAR(256), IN `ConfirmTime` DATETIME, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `DayMax` DECIMAL(19,4), IN `IDCode` VARCHAR(128), IN `Mobile` VARCHAR(128), IN `OnceMax` DECIMAL(19,4), IN `OrgID` BIGINT, IN `Phone` VARCHAR(128), IN `Remark` TEXT, IN `Retries` INT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `AuthID` BIGINT)
BEGIN
  UPDATE t_f_realauthinfo t SET t.`AccountName` = `AccountName`, t.`Address` = `Address`, t.`Amount` = `Amount`, t.`AuthCode` = `AuthCode`, t.`AuthStatus` = `AuthStatus`, t.`BankAddress` = `BankAddress`, t.`BankName` = `BankName`, t.`CardID` = `CardID`, t.`CardNo` = `CardNo`, t.`CityID` = `CityID`, t.`CityName` = `CityName`, t.`ConfirmTime` = `ConfirmTime`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`CustomerID` = `CustomerID`, t.`DayMax` = `DayMax`, t.`IDCode` = `IDCode`, t.`Mobile` = `Mobile`, t.`OnceMax` = `OnceMax`, t.`OrgID` = `OrgID`, t.`Phone` = `Phone`, t.`Remark` = `Remark`, t.`Retries` = `Retries`, t.`UpdateContent` = `UpdateContent`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`UpdatorType` = `UpdatorType`
    WHERE t.`AuthID` = `AuthID`;
END //

CREATE PROCEDURE GetF_RealAuthInfoCollection()
BEGIN
  SELECT t.* FROM t_f_realauthinfo t ORDER BY t.`AuthID`;
END //

-- One page of verifications (F_RealAuthInfoDBO, args has "PageIndex"): optional filters CustomerID,
-- AuthStatus, OrgID. Newest first.
CREATE PROCEDURE GetF_RealAuthInfoCollectionForPaging(IN `CustomerID` BIGINT, IN `AuthStatus` BIGINT, IN `OrgID` BIGINT, IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_f_realauthinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`AuthStatus` IS NULL OR t.`AuthStatus` = `AuthStatus`)
      AND (`OrgID` IS NULL OR t.`OrgID` = `OrgID`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_f_realauthinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`AuthStatus` IS NULL OR t.`AuthStatus` = `AuthStatus`)
      AND (`OrgID` IS NULL OR t.`OrgID` = `OrgID`)
    ORDER BY t.`AuthID` DESC LIMIT v_size OFFSET v_skip;
END //

-- The test payment to the card (F_RealAuthInfoDBO.UpdateF_RealAuthInfoEntity, Remark "ForPay", bound
-- by field): records the paid Amount, the AuthStatus and who did it when; a value the entity leaves
-- NULL keeps the stored one; Remark is not written.
CREATE PROCEDURE UpdateF_RealAuthInfoEntityForPay(IN `AuthID` BIGINT, IN `Amount` DECIMAL(19,4), IN `AuthStatus` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT)
BEGIN
  UPDATE t_f_realauthinfo t SET t.`Amount` = IFNULL(`Amount`, t.`Amount`), t.`AuthStatus` = IFNULL(`AuthStatus`, t.`AuthStatus`),
    t.`UpdateTime` = IFNULL(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = IFNULL(`UpdatorID`, t.`UpdatorID`),
    t.`UpdatorType` = IFNULL(`UpdatorType`, t.`UpdatorType`)
    WHERE t.`AuthID` = `AuthID`;
END //

-- The confirmation by the paid amount (Remark any other non-empty text, bound by field): records the
-- AuthStatus, the ConfirmTime and the Retries count; a value the entity leaves NULL keeps the stored
-- one; Remark is not written.
CREATE PROCEDURE UpdateF_RealAuthInfoEntityByPay(IN `AuthID` BIGINT, IN `AuthStatus` BIGINT, IN `ConfirmTime` DATETIME, IN `Retries` INT)
BEGIN
  UPDATE t_f_realauthinfo t SET t.`AuthStatus` = IFNULL(`AuthStatus`, t.`AuthStatus`),
    t.`ConfirmTime` = IFNULL(`ConfirmTime`, t.`ConfirmTime`), t.`Retries` = IFNULL(`Retries`, t.`Retries`)
    WHERE t.`AuthID` = `AuthID`;
END //

DELIMITER ;
