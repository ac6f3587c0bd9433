-- t_f_fundchangeinfo: the table of F_FundChangeInfoEntity and the stored procedures that F_FundChangeInfoDBO can reach.

CREATE TABLE t_f_fundchangeinfo (
  `AccountID` BIGINT NULL,
  `AfterAmount` DECIMAL(19,4) NULL,
  `BeforeAmount` DECIMAL(19,4) NULL,
  `ChangeAmount` DECIMAL(19,4) NULL,
  `ChangeCode` VARCHAR(128) NULL,
  `ChangeID` BIGINT NOT NULL AUTO_INCREMENT,
  `ChangeReason` TEXT NULL,
  `ChangeType` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `IsInitiator` TINYINT(1) NULL,
  `Proportion` DOUBLE NULL,
  `RealName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `SourceAccountID` BIGINT NULL,
  `TradeID` BIGINT NULL,
  `TradeType` BIGINT NULL,
  PRIMARY KEY (`ChangeID`)
);

DELIMITER //
CREATE PROCEDURE GetF_FundChangeInfoEntity(IN `ChangeID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_fundchangeinfo t WHERE t.`ChangeID` = `ChangeID`;
END //

CREATE PROCEDURE DeleteF_FundChangeInfoEntity(IN `ChangeID` BIGINT)
BEGIN
  DELETE t FROM t_f_fundchangeinfo t WHERE t.`ChangeID` = `ChangeID`;
END //

CREATE PROCEDURE InsertF_FundChangeInfoEntity(IN `AccountID` BIGINT, IN `AfterAmount` DECIMAL(19,4), IN `BeforeAmount` DECIMAL(19,4), IN `ChangeAmount` DECIMAL(19,4), IN `ChangeCode` VARCHAR(128), IN `ChangeReason` TEXT, IN `ChangeType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsInitiator` TINYINT(1), IN `Proportion` DOUBLE, IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `SourceAccountID` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, OUT `ChangeID` BIGINT)
BEGIN
  INSERT INTO t_f_fundchangeinfo (`AccountID`, `AfterAmount`, `BeforeAmount`, `ChangeAmount`, `ChangeCode`, `ChangeReason`, `ChangeType`, `CreateTime`, `CreatorID`, `CustomerID`, `IsInitiator`, `Proportion`, `RealName`, `Remark`, `SourceAccountID`, `TradeID`, `TradeType`)
    VALUES (`AccountID`, `AfterAmount`, `BeforeAmount`, `ChangeAmount`, `ChangeCode`, `ChangeReason`, `ChangeType`, `CreateTime`, `CreatorID`, `CustomerID`, `IsInitiator`, `Proportion`, `RealName`, `Remark`, `SourceAccountID`, `TradeID`, `TradeType`);
  SET `ChangeID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_FundChangeInfoEntity(IN `AccountID` BIGINT, IN `AfterAmount` DECIMAL(19,4), IN `BeforeAmount` DECIMAL(19,4), IN `ChangeAmount` DECIMAL(19,4), IN `ChangeCode` VARCHAR(128), IN `ChangeReason` TEXT, IN `ChangeType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsInitiator` TINYINT(1), IN `Proportion` DOUBLE, IN `RealName` VARCHAR(256), IN `Remark` TEXT, IN `SourceAccountID` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, IN `ChangeID` BIGINT)
BEGIN
  UPDATE t_f_fundchangeinfo t SET t.`AccountID` = `AccountID`, t.`AfterAmount` = `AfterAmount`, t.`BeforeAmount` = `BeforeAmount`, t.`ChangeAmount` = `ChangeAmount`, t.`ChangeCode` = `ChangeCode`, t.`ChangeReason` = `ChangeReason`, t.`ChangeType` = `ChangeType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`IsInitiator` = `IsInitiator`, t.`Proportion` = `Proportion`, t.`RealName` = `RealName`, t.`Remark` = `Remark`, t.`SourceAccountID` = `SourceAccountID`, t.`TradeID` = `TradeID`, t.`TradeType` = `TradeType`
    WHERE t.`ChangeID` = `ChangeID`;
END //

CREATE PROCEDURE GetF_FundChangeInfoCollection()
BEGIN
  SELECT t.* FROM t_f_fundchangeinfo t ORDER BY t.`ChangeID`;
END //

-- Filtered page with income/expense totals (F_FundChangeInfoDBO, args has "ChangeCode"): ChangeCode
-- matches a part of the code (NULL or '' = any), the other filters are optional; ShouRu is the sum of
-- the positive ChangeAmount of all matching rows, ZhiChu the sum of the negative ones (as a positive
-- amount). Newest first.
CREATE PROCEDURE GetF_FundChangeInfoCollectionBySomeWhere(IN `ChangeCode` VARCHAR(128), IN `CustomerID` BIGINT, IN `AccountID` BIGINT, IN `ChangeType` BIGINT, IN `TradeType` BIGINT, IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT, OUT `ShouRu` DECIMAL(19,4), OUT `ZhiChu` DECIMAL(19,4))
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*), IFNULL(SUM(CASE WHEN t.`ChangeAmount` > 0 THEN t.`ChangeAmount` ELSE 0 END), 0),
         IFNULL(SUM(CASE WHEN t.`ChangeAmount` < 0 THEN -t.`ChangeAmount` ELSE 0 END), 0)
    INTO `RecordCount`, `ShouRu`, `ZhiChu`
    FROM t_f_fundchangeinfo t
    WHERE (`ChangeCode` IS NULL OR `ChangeCode` = '' OR t.`ChangeCode` LIKE CONCAT('%', `ChangeCode`, '%'))
      AND (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`AccountID` IS NULL OR t.`AccountID` = `AccountID`)
      AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_f_fundchangeinfo t
    WHERE (`ChangeCode` IS NULL OR `ChangeCode` = '' OR t.`ChangeCode` LIKE CONCAT('%', `ChangeCode`, '%'))
      AND (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`AccountID` IS NULL OR t.`AccountID` = `AccountID`)
      AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`)
    ORDER BY t.`ChangeID` DESC LIMIT v_size OFFSET v_skip;
END //

-- One page of changes (F_FundChangeInfoDBO, args has "PageIndex" and no "ChangeCode"), optional
-- filters as above. Newest first.
CREATE PROCEDURE GetF_FundChangeInfoCollectionForPaging(IN `CustomerID` BIGINT, IN `AccountID` BIGINT, IN `ChangeType` BIGINT, IN `TradeType` BIGINT, IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_f_fundchangeinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`AccountID` IS NULL OR t.`AccountID` = `AccountID`)
      AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_f_fundchangeinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`AccountID` IS NULL OR t.`AccountID` = `AccountID`)
      AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`)
    ORDER BY t.`ChangeID` DESC LIMIT v_size OFFSET v_skip;
END //

DELIMITER ;
