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

DELIMITER ;
