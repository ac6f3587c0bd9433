-- t_d_workspricerule: the table of D_WorksPriceRuleEntity and the stored procedures that D_WorksPriceRuleDBO can reach.

CREATE TABLE t_d_workspricerule (
  `BaseBonus` BIGINT NULL,
  `BaseNum` BIGINT NULL,
  `CatalogID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `EffectTime` DATETIME NULL,
  `ExpireTime` DATETIME NULL,
  `FileSuffix` VARCHAR(256) NULL,
  `FileType` BIGINT NULL,
  `Integrity` DOUBLE NULL,
  `IsEnable` TINYINT(1) NULL,
  `OverBonus` BIGINT NULL,
  `Remark` TEXT NULL,
  `RuleCode` VARCHAR(128) NULL,
  `RuleID` BIGINT NOT NULL AUTO_INCREMENT,
  `UpdateContent` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UpdatorType` BIGINT NULL,
  `UpperLimitNum` BIGINT NULL,
  PRIMARY KEY (`RuleID`)
);

DELIMITER //
CREATE PROCEDURE GetD_WorksPriceRuleEntity(IN `RuleID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_workspricerule t WHERE t.`RuleID` = `RuleID`;
END //

CREATE PROCEDURE DeleteD_WorksPriceRuleEntity(IN `RuleID` BIGINT)
BEGIN
  DELETE t FROM t_d_workspricerule t WHERE t.`RuleID` = `RuleID`;
END //

CREATE PROCEDURE InsertD_WorksPriceRuleEntity(IN `BaseBonus` BIGINT, IN `BaseNum` BIGINT, IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EffectTime` DATETIME, IN `ExpireTime` DATETIME, IN `FileSuffix` VARCHAR(256), IN `FileType` BIGINT, IN `Integrity` DOUBLE, IN `IsEnable` TINYINT(1), IN `OverBonus` BIGINT, IN `Remark` TEXT, IN `RuleCode` VARCHAR(128), IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `UpperLimitNum` BIGINT, OUT `RuleID` BIGINT)
BEGIN
  INSERT INTO t_d_workspricerule (`BaseBonus`, `BaseNum`, `CatalogID`, `CreateTime`, `CreatorID`, `CreatorType`, `EffectTime`, `ExpireTime`, `FileSuffix`, `FileType`, `Integrity`, `IsEnable`, `OverBonus`, `Remark`, `RuleCode`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `UpperLimitNum`)
    VALUES (`BaseBonus`, `BaseNum`, `CatalogID`, `CreateTime`, `CreatorID`, `CreatorType`, `EffectTime`, `ExpireTime`, `FileSuffix`, `FileType`, `Integrity`, `IsEnable`, `OverBonus`, `Remark`, `RuleCode`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `UpperLimitNum`);
  SET `RuleID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_WorksPriceRuleEntity(IN `BaseBonus` BIGINT, IN `BaseNum` BIGINT, IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EffectTime` DATETIME, IN `ExpireTime` DATETIME, IN `FileSuffix` VARCHAR(256), IN `FileType` BIGINT, IN `Integrity` DOUBLE, IN `IsEnable` TINYINT(1), IN `OverBonus` BIGINT, IN `Remark` TEXT, IN `RuleCode` VARCHAR(128), IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `UpperLimitNum` BIGINT, IN `RuleID` BIGINT)
BEGIN
  UPDATE t_d_workspricerule t SET t.`BaseBonus` = `BaseBonus`, t.`BaseNum` = `BaseNum`, t.`CatalogID` = `CatalogID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`EffectTime` = `EffectTime`, t.`ExpireTime` = `ExpireTime`, t.`FileSuffix` = `FileSuffix`, t.`FileType` = `FileType`, t.`Integrity` = `Integrity`, t.`IsEnable` = `IsEnable`, t.`OverBonus` = `OverBonus`, t.`Remark` = `Remark`, t.`RuleCode` = `RuleCode`, t.`UpdateContent` = `UpdateContent`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`UpdatorType` = `UpdatorType`, t.`UpperLimitNum` = `UpperLimitNum`
    WHERE t.`RuleID` = `RuleID`;
END //

-- The rules that match the filters given in args (each one optional): catalog, file type, file
-- suffix, rule code and enabled flag.
CREATE PROCEDURE GetD_WorksPriceRuleCollectionByWhere(IN `CatalogID` BIGINT, IN `FileType` BIGINT, IN `FileSuffix` VARCHAR(256),
  IN `RuleCode` VARCHAR(128), IN `IsEnable` TINYINT(1))
BEGIN
  SELECT t.* FROM t_d_workspricerule t
    WHERE (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`) AND (`FileType` IS NULL OR t.`FileType` = `FileType`)
      AND (`FileSuffix` IS NULL OR t.`FileSuffix` = `FileSuffix`) AND (`RuleCode` IS NULL OR t.`RuleCode` = `RuleCode`)
      AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`)
    ORDER BY t.`RuleID`;
END //

DELIMITER ;
