-- t_b_bonuslist: the table of B_BonusListEntity and the stored procedures that B_BonusListDBO can reach.

CREATE TABLE t_b_bonuslist (
  `BonusCode` VARCHAR(128) NULL,
  `BonusDesc` TEXT NULL,
  `BonusID` BIGINT NOT NULL AUTO_INCREMENT,
  `BonusType` BIGINT NULL,
  `ChangeBonus` BIGINT NULL,
  `ChangeType` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `IsInitiator` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `MappingBonusID` BIGINT NULL,
  `Remark` TEXT NULL,
  `SourceCustomerID` BIGINT NULL,
  `TradeID` BIGINT NULL,
  `TradeType` BIGINT NULL,
  PRIMARY KEY (`BonusID`)
);

DELIMITER //
CREATE PROCEDURE GetB_BonusListEntity(IN `BonusID` BIGINT)
BEGIN
  SELECT t.* FROM t_b_bonuslist t WHERE t.`BonusID` = `BonusID`;
END //

CREATE PROCEDURE DeleteB_BonusListEntity(IN `BonusID` BIGINT)
BEGIN
  DELETE t FROM t_b_bonuslist t WHERE t.`BonusID` = `BonusID`;
END //

CREATE PROCEDURE InsertB_BonusListEntity(IN `BonusCode` VARCHAR(128), IN `BonusDesc` TEXT, IN `BonusType` BIGINT, IN `ChangeBonus` BIGINT, IN `ChangeType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `IsInitiator` TINYINT(1), IN `Keyword` TEXT, IN `MappingBonusID` BIGINT, IN `Remark` TEXT, IN `SourceCustomerID` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, OUT `BonusID` BIGINT)
BEGIN
  INSERT INTO t_b_bonuslist (`BonusCode`, `BonusDesc`, `BonusType`, `ChangeBonus`, `ChangeType`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `IsInitiator`, `Keyword`, `MappingBonusID`, `Remark`, `SourceCustomerID`, `TradeID`, `TradeType`)
    VALUES (`BonusCode`, `BonusDesc`, `BonusType`, `ChangeBonus`, `ChangeType`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `IsInitiator`, `Keyword`, `MappingBonusID`, `Remark`, `SourceCustomerID`, `TradeID`, `TradeType`);
  SET `BonusID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateB_BonusListEntity(IN `BonusCode` VARCHAR(128), IN `BonusDesc` TEXT, IN `BonusType` BIGINT, IN `ChangeBonus` BIGINT, IN `ChangeType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `IsInitiator` TINYINT(1), IN `Keyword` TEXT, IN `MappingBonusID` BIGINT, IN `Remark` TEXT, IN `SourceCustomerID` BIGINT, IN `TradeID` BIGINT, IN `TradeType` BIGINT, IN `BonusID` BIGINT)
BEGIN
  UPDATE t_b_bonuslist t SET t.`BonusCode` = `BonusCode`, t.`BonusDesc` = `BonusDesc`, t.`BonusType` = `BonusType`, t.`ChangeBonus` = `ChangeBonus`, t.`ChangeType` = `ChangeType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`CustomerID` = `CustomerID`, t.`IsInitiator` = `IsInitiator`, t.`Keyword` = `Keyword`, t.`MappingBonusID` = `MappingBonusID`, t.`Remark` = `Remark`, t.`SourceCustomerID` = `SourceCustomerID`, t.`TradeID` = `TradeID`, t.`TradeType` = `TradeType`
    WHERE t.`BonusID` = `BonusID`;
END //

CREATE PROCEDURE GetB_BonusListCollection()
BEGIN
  SELECT t.* FROM t_b_bonuslist t ORDER BY t.`BonusID`;
END //

-- One page of a customer's bonus records (PageIndex 1-based, PageSize 10 when NULL), newest first,
-- chosen by ChangeCode (part of the record's BonusCode; empty means any) and the optional filters
-- CustomerID, BonusType and ChangeType, with the totals of all the matching records: ShouRu (income,
-- the sum of the positive ChangeBonus) and ZhiChu (expense, the sum of the negative ChangeBonus, as
-- a positive number).
CREATE PROCEDURE GetB_BonusListCollectionBySomeWhere(IN `PageIndex` INT, IN `PageSize` INT, IN `ChangeCode` VARCHAR(128),
  IN `CustomerID` BIGINT, IN `BonusType` BIGINT, IN `ChangeType` BIGINT,
  OUT `RecordCount` INT, OUT `PageCount` INT, OUT `ShouRu` BIGINT, OUT `ZhiChu` BIGINT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*), IFNULL(SUM(CASE WHEN t.`ChangeBonus` > 0 THEN t.`ChangeBonus` ELSE 0 END), 0),
      IFNULL(SUM(CASE WHEN t.`ChangeBonus` < 0 THEN -t.`ChangeBonus` ELSE 0 END), 0)
    INTO `RecordCount`, `ShouRu`, `ZhiChu` FROM t_b_bonuslist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`BonusType` IS NULL OR t.`BonusType` = `BonusType`) AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`ChangeCode` IS NULL OR `ChangeCode` = '' OR t.`BonusCode` LIKE CONCAT('%', `ChangeCode`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_b_bonuslist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`BonusType` IS NULL OR t.`BonusType` = `BonusType`) AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`ChangeCode` IS NULL OR `ChangeCode` = '' OR t.`BonusCode` LIKE CONCAT('%', `ChangeCode`, '%'))
    ORDER BY t.`CreateTime` DESC, t.`BonusID` DESC LIMIT v_size OFFSET v_offset;
END //

-- The bonus record details (流水) of one customer, newest first, optionally of one ChangeType.
CREATE PROCEDURE GetB_BonusListCollectionDetails(IN `CustomerID` BIGINT, IN `ChangeType` BIGINT)
BEGIN
  SELECT t.* FROM t_b_bonuslist t
    WHERE t.`CustomerID` = `CustomerID` AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`)
    ORDER BY t.`CreateTime` DESC, t.`BonusID` DESC;
END //

-- One page of bonus records (PageIndex 1-based, PageSize 10 when NULL), newest first, with optional
-- filters CustomerID, BonusType, ChangeType and TradeType.
CREATE PROCEDURE GetB_BonusListCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CustomerID` BIGINT, IN `BonusType` BIGINT, IN `ChangeType` BIGINT, IN `TradeType` BIGINT,
  OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_b_bonuslist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`BonusType` IS NULL OR t.`BonusType` = `BonusType`) AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_b_bonuslist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`BonusType` IS NULL OR t.`BonusType` = `BonusType`) AND (`ChangeType` IS NULL OR t.`ChangeType` = `ChangeType`) AND (`TradeType` IS NULL OR t.`TradeType` = `TradeType`)
    ORDER BY t.`CreateTime` DESC, t.`BonusID` DESC LIMIT v_size OFFSET v_offset;
END //

DELIMITER ;
