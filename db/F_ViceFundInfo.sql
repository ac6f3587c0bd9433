-- t_f_vicefundinfo: the table of F_ViceFundInfoEntity and the stored procedures that F_ViceFundInfoDBO can reach.

CREATE TABLE t_f_vicefundinfo (
  `AccountID` BIGINT NULL,
  `AccountType` BIGINT NULL,
  `ActivityDesc` TEXT NULL,
  `ActivityID` BIGINT NULL,
  `ActivityName` VARCHAR(256) NULL,
  `CardNo` VARCHAR(128) NULL,
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CustomerID` BIGINT NULL,
  `EffectiveTime` DATETIME NULL,
  `ExpireTme` DATETIME NULL,
  `Frequency` BIGINT NULL,
  `FrozenAmount` DECIMAL(19,4) NULL,
  `FundID` BIGINT NOT NULL AUTO_INCREMENT,
  `GetMode` BIGINT NULL,
  `GetTime` DATETIME NULL,
  `InitAmount` DECIMAL(19,4) NULL,
  `IsMutuallyExclusive` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `OnceMaxAmount` DECIMAL(19,4) NULL,
  `OnceRate` DOUBLE NULL,
  `OrderAmount` DECIMAL(19,4) NULL,
  `RealAmount` DECIMAL(19,4) NULL,
  `RealName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `SourceAccountID` BIGINT NULL,
  `StakeholderID` BIGINT NULL,
  `StakeholderName` VARCHAR(256) NULL,
  `TargetIDs` TEXT NULL,
  `UseMode` BIGINT NULL,
  PRIMARY KEY (`FundID`)
);

DELIMITER //
CREATE PROCEDURE GetF_ViceFundInfoEntity(IN `FundID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_vicefundinfo t WHERE t.`FundID` = `FundID`;
END //

CREATE PROCEDURE DeleteF_ViceFundInfoEntity(IN `FundID` BIGINT)
BEGIN
  DELETE t FROM t_f_vicefundinfo t WHERE t.`FundID` = `FundID`;
END //

CREATE PROCEDURE InsertF_ViceFundInfoEntity(IN `AccountID` BIGINT, IN `AccountType` BIGINT, IN `ActivityDesc` TEXT, IN `ActivityID` BIGINT, IN `ActivityName` VARCHAR(256), IN `CardNo` VARCHAR(128), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTme` DATETIME, IN `Frequency` BIGINT, IN `FrozenAmount` DECIMAL(19,4), IN `GetMode` BIGINT, IN `GetTime` DATETIME, IN `InitAmount` DECIMAL(19,4), IN `IsMutuallyExclusive` TINYINT(1), IN `Keyword` TEXT, IN `OnceMaxAmount` DECIMAL(19,4), IN `OnceRate` DOUBLE, IN `OrderAmount` DECIMAL(19,4), IN `RealAmount` DECIMAL(19,4), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `SourceAccountID` BIGINT, IN `StakeholderID` BIGINT, IN `StakeholderName` VARCHAR(256), IN `TargetIDs` TEXT, IN `UseMode` BIGINT, OUT `FundID` BIGINT)
BEGIN
  INSERT INTO t_f_vicefundinfo (`AccountID`, `AccountType`, `ActivityDesc`, `ActivityID`, `ActivityName`, `CardNo`, `Code`, `CreateTime`, `CustomerID`, `EffectiveTime`, `ExpireTme`, `Frequency`, `FrozenAmount`, `GetMode`, `GetTime`, `InitAmount`, `IsMutuallyExclusive`, `Keyword`, `OnceMaxAmount`, `OnceRate`, `OrderAmount`, `RealAmount`, `RealName`, `Remark`, `SourceAccountID`, `StakeholderID`, `StakeholderName`, `TargetIDs`, `UseMode`)
    VALUES (`AccountID`, `AccountType`, `ActivityDesc`, `ActivityID`, `ActivityName`, `CardNo`, `Code`, `CreateTime`, `CustomerID`, `EffectiveTime`, `ExpireTme`, `Frequency`, `FrozenAmount`, `GetMode`, `GetTime`, `InitAmount`, `IsMutuallyExclusive`, `Keyword`, `OnceMaxAmount`, `OnceRate`, `OrderAmount`, `RealAmount`, `RealName`, `Remark`, `SourceAccountID`, `StakeholderID`, `StakeholderName`, `TargetIDs`, `UseMode`);
  SET `FundID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_ViceFundInfoEntity(IN `AccountID` BIGINT, IN `AccountType` BIGINT, IN `ActivityDesc` TEXT, IN `ActivityID` BIGINT, IN `ActivityName` VARCHAR(256), IN `CardNo` VARCHAR(128), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTme` DATETIME, IN `Frequency` BIGINT, IN `FrozenAmount` DECIMAL(19,4), IN `GetMode` BIGINT, IN `GetTime` DATETIME, IN `InitAmount` DECIMAL(19,4), IN `IsMutuallyExclusive` TINYINT(1), IN `Keyword` TEXT, IN `OnceMaxAmount` DECIMAL(19,4), IN `OnceRate` DOUBLE, IN `OrderAmount` DECIMAL(19,4), IN `RealAmount` DECIMAL(19,4), IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `SourceAccountID` BIGINT, IN `StakeholderID` BIGINT, IN `StakeholderName` VARCHAR(256), IN `TargetIDs` TEXT, IN `UseMode` BIGINT, IN `FundID` BIGINT)
BEGIN
  UPDATE t_f_vicefundinfo t SET t.`AccountID` = `AccountID`, t.`AccountType` = `AccountType`, t.`ActivityDesc` = `ActivityDesc`, t.`ActivityID` = `ActivityID`, t.`ActivityName` = `ActivityName`, t.`CardNo` = `CardNo`, t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CustomerID` = `CustomerID`, t.`EffectiveTime` = `EffectiveTime`, t.`ExpireTme` = `ExpireTme`, t.`Frequency` = `Frequency`, t.`FrozenAmount` = `FrozenAmount`, t.`GetMode` = `GetMode`, t.`GetTime` = `GetTime`, t.`InitAmount` = `InitAmount`, t.`IsMutuallyExclusive` = `IsMutuallyExclusive`, t.`Keyword` = `Keyword`, t.`OnceMaxAmount` = `OnceMaxAmount`, t.`OnceRate` = `OnceRate`, t.`OrderAmount` = `OrderAmount`, t.`RealAmount` = `RealAmount`, t.`RealName` = `RealName`, t.`Remark` = `Remark`, t.`SourceAccountID` = `SourceAccountID`, t.`StakeholderID` = `StakeholderID`, t.`StakeholderName` = `StakeholderName`, t.`TargetIDs` = `TargetIDs`, t.`UseMode` = `UseMode`
    WHERE t.`FundID` = `FundID`;
END //

CREATE PROCEDURE GetF_ViceFundInfoCollection()
BEGIN
  SELECT t.* FROM t_f_vicefundinfo t ORDER BY t.`FundID`;
END //

DELIMITER ;
