-- t_f_vicefundhistoryinfo: the table of F_ViceFundHistoryInfoEntity and the stored procedures that F_ViceFundHistoryInfoDBO can reach.

CREATE TABLE t_f_vicefundhistoryinfo (
  `AccountID` BIGINT NULL,
  `AccountType` BIGINT NULL,
  `ActivityDesc` TEXT NULL,
  `ActivityID` BIGINT NULL,
  `ActivityName` VARCHAR(256) NULL,
  `CardCode` VARCHAR(128) NULL,
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CustomerID` BIGINT NULL,
  `EffectiveTime` DATETIME NULL,
  `ExpireTme` DATETIME NULL,
  `Frequency` BIGINT NULL,
  `FundID` BIGINT NULL,
  `GetMode` BIGINT NULL,
  `GetTime` DATETIME NULL,
  `HisID` BIGINT NOT NULL AUTO_INCREMENT,
  `InitAmount` DECIMAL(19,4) NULL,
  `IsMutuallyExclusive` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `OnceMaxAmount` DECIMAL(19,4) NULL,
  `OnceRate` DOUBLE NULL,
  `OrderAmount` DECIMAL(19,4) NULL,
  `RealName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `SourceAccountID` BIGINT NULL,
  `StakeholderID` BIGINT NULL,
  `StakeholderName` VARCHAR(256) NULL,
  `TargetIDs` TEXT NULL,
  `UseMode` BIGINT NULL,
  PRIMARY KEY (`HisID`)
);

DELIMITER //
CREATE PROCEDURE GetF_ViceFundHistoryInfoEntity(IN `HisID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_vicefundhistoryinfo t WHERE t.`HisID` = `HisID`;
END //

CREATE PROCEDURE DeleteF_ViceFundHistoryInfoEntity(IN `HisID` BIGINT)
BEGIN
  DELETE t FROM t_f_vicefundhistoryinfo t WHERE t.`HisID` = `HisID`;
END //

CREATE PROCEDURE InsertF_ViceFundHistoryInfoEntity(IN `AccountID` BIGINT, IN `AccountType` BIGINT, IN `ActivityDesc` TEXT, IN `ActivityID` BIGINT, IN `ActivityName` VARCHAR(256), IN `CardCode` VARCHAR(128), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTme` DATETIME, IN `Frequency` BIGINT, IN `FundID` BIGINT, IN `GetMode` BIGINT, IN `GetTime` DATETIME, IN `InitAmount` DECIMAL(19,4), IN `IsMutuallyExclusive` TINYINT(1), IN `Keyword` TEXT, IN `OnceMaxAmount` DECIMAL(19,4), IN `OnceRate` DOUBLE, IN `OrderAmount` DECIMAL(19,4), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `SourceAccountID` BIGINT, IN `StakeholderID` BIGINT, IN `StakeholderName` VARCHAR(256), IN `TargetIDs` TEXT, IN `UseMode` BIGINT, OUT `HisID` BIGINT)
BEGIN
  INSERT INTO t_f_vicefundhistoryinfo (`AccountID`, `AccountType`, `ActivityDesc`, `ActivityID`, `ActivityName`, `CardCode`, `Code`, `CreateTime`, `CustomerID`, `EffectiveTime`, `ExpireTme`, `Frequency`, `FundID`, `GetMode`, `GetTime`, `InitAmount`, `IsMutuallyExclusive`, `Keyword`, `OnceMaxAmount`, `OnceRate`, `OrderAmount`, `RealName`, `Remark`, `SourceAccountID`, `StakeholderID`, `StakeholderName`, `TargetIDs`, `UseMode`)
    VALUES (`AccountID`, `AccountType`, `ActivityDesc`, `ActivityID`, `ActivityName`, `CardCode`, `Code`, `CreateTime`, `CustomerID`, `EffectiveTime`, `ExpireTme`, `Frequency`, `FundID`, `GetMode`, `GetTime`, `InitAmount`, `IsMutuallyExclusive`, `Keyword`, `OnceMaxAmount`, `OnceRate`, `OrderAmount`, `RealName`, `Remark`, `SourceAccountID`, `StakeholderID`, `StakeholderName`, `TargetIDs`, `UseMode`);
  SET `HisID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_ViceFundHistoryInfoEntity(IN `AccountID` BIGINT, IN `AccountType` BIGINT, IN `ActivityDesc` TEXT, IN `ActivityID` BIGINT, IN `ActivityName` VARCHAR(256), IN `CardCode` VARCHAR(128), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTme` DATETIME, IN `Frequency` BIGINT, IN `FundID` BIGINT, IN `GetMode` BIGINT, IN `GetTime` DATETIME, IN `InitAmount` DECIMAL(19,4), IN `IsMutuallyExclusive` TINYINT(1), IN `Keyword` TEXT, IN `OnceMaxAmount` DECIMAL(19,4), IN `OnceRate` DOUBLE, IN `OrderAmount` DECIMAL(19,4), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `SourceAccountID` BIGINT, IN `StakeholderID` BIGINT, IN `StakeholderName` VARCHAR(256), IN `TargetIDs` TEXT, IN `UseMode` BIGINT, IN `HisID` BIGINT)
BEGIN
  UPDATE t_f_vicefundhistoryinfo t SET t.`AccountID` = `AccountID`, t.`AccountType` = `AccountType`, t.`ActivityDesc` = `ActivityDesc`, t.`ActivityID` = `ActivityID`, t.`ActivityName` = `ActivityName`, t.`CardCode` = `CardCode`, t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CustomerID` = `CustomerID`, t.`EffectiveTime` = `EffectiveTime`, t.`ExpireTme` = `ExpireTme`, t.`Frequency` = `Frequency`, t.`FundID` = `FundID`, t.`GetMode` = `GetMode`, t.`GetTime` = `GetTime`, t.`InitAmount` = `InitAmount`, t.`IsMutuallyExclusive` = `IsMutuallyExclusive`, t.`Keyword` = `Keyword`, t.`OnceMaxAmount` = `OnceMaxAmount`, t.`OnceRate` = `OnceRate`, t.`OrderAmount` = `OrderAmount`, t.`RealName` = `RealName`, t.`Remark` = `Remark`, t.`SourceAccountID` = `SourceAccountID`, t.`StakeholderID` = `StakeholderID`, t.`StakeholderName` = `StakeholderName`, t.`TargetIDs` = `TargetIDs`, t.`UseMode` = `UseMode`
    WHERE t.`HisID` = `HisID`;
END //

CREATE PROCEDURE GetF_ViceFundHistoryInfoCollection()
BEGIN
  SELECT t.* FROM t_f_vicefundhistoryinfo t ORDER BY t.`HisID`;
END //

DELIMITER ;
