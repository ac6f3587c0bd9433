-- t_e_badgeinfo: the table of E_BadgeInfoEntity and the stored procedures that E_BadgeInfoDBO can reach.

CREATE TABLE t_e_badgeinfo (
  `BadgeCatalog` BIGINT NULL,
  `BadgeDesc` TEXT NULL,
  `BadgeID` BIGINT NOT NULL AUTO_INCREMENT,
  `BadgeName` VARCHAR(256) NULL,
  `CanSelfChoice` TINYINT(1) NULL,
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `EffectiveTime` DATETIME NULL,
  `ExpireTime` DATETIME NULL,
  `IconUrl` TEXT NULL,
  `IntroUrl` TEXT NULL,
  `Keyword` TEXT NULL,
  `ObjectType` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`BadgeID`)
);

DELIMITER //
CREATE PROCEDURE GetE_BadgeInfoEntity(IN `BadgeID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_badgeinfo t WHERE t.`BadgeID` = `BadgeID`;
END //

CREATE PROCEDURE DeleteE_BadgeInfoEntity(IN `BadgeID` BIGINT)
BEGIN
  DELETE t FROM t_e_badgeinfo t WHERE t.`BadgeID` = `BadgeID`;
END //

CREATE PROCEDURE InsertE_BadgeInfoEntity(IN `BadgeCatalog` BIGINT, IN `BadgeDesc` TEXT, IN `BadgeName` VARCHAR(256), IN `CanSelfChoice` TINYINT(1), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTime` DATETIME, IN `IconUrl` TEXT, IN `IntroUrl` TEXT, IN `Keyword` TEXT, IN `ObjectType` BIGINT, IN `Remark` TEXT, OUT `BadgeID` BIGINT)
BEGIN
  INSERT INTO t_e_badgeinfo (`BadgeCatalog`, `BadgeDesc`, `BadgeName`, `CanSelfChoice`, `Code`, `CreateTime`, `CreatorID`, `EffectiveTime`, `ExpireTime`, `IconUrl`, `IntroUrl`, `Keyword`, `ObjectType`, `Remark`)
    VALUES (`BadgeCatalog`, `BadgeDesc`, `BadgeName`, `CanSelfChoice`, `Code`, `CreateTime`, `CreatorID`, `EffectiveTime`, `ExpireTime`, `IconUrl`, `IntroUrl`, `Keyword`, `ObjectType`, `Remark`);
  SET `BadgeID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_BadgeInfoEntity(IN `BadgeCatalog` BIGINT, IN `BadgeDesc` TEXT, IN `BadgeName` VARCHAR(256), IN `CanSelfChoice` TINYINT(1), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTime` DATETIME, IN `IconUrl` TEXT, IN `IntroUrl` TEXT, IN `Keyword` TEXT, IN `ObjectType` BIGINT, IN `Remark` TEXT, IN `BadgeID` BIGINT)
BEGIN
  UPDATE t_e_badgeinfo t SET t.`BadgeCatalog` = `BadgeCatalog`, t.`BadgeDesc` = `BadgeDesc`, t.`BadgeName` = `BadgeName`, t.`CanSelfChoice` = `CanSelfChoice`, t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`EffectiveTime` = `EffectiveTime`, t.`ExpireTime` = `ExpireTime`, t.`IconUrl` = `IconUrl`, t.`IntroUrl` = `IntroUrl`, t.`Keyword` = `Keyword`, t.`ObjectType` = `ObjectType`, t.`Remark` = `Remark`
    WHERE t.`BadgeID` = `BadgeID`;
END //

CREATE PROCEDURE GetE_BadgeInfoCollection()
BEGIN
  SELECT t.* FROM t_e_badgeinfo t ORDER BY t.`BadgeID`;
END //

CREATE PROCEDURE GetE_CustomerBadgeInfoByCustomerID(IN `CustomerID` BIGINT)
BEGIN
  -- The badges that one customer holds (E_BadgeInfoDBO, args key "badgeList"): rows of t_e_badgeinfo
  -- that a t_e_customerbadgeinfo mapping of the customer names.
  SELECT t.* FROM t_e_badgeinfo t
    WHERE EXISTS (SELECT 1 FROM t_e_customerbadgeinfo c WHERE c.`BadgeID` = t.`BadgeID` AND c.`CustomerID` = `CustomerID`)
    ORDER BY t.`BadgeID`;
END //

DELIMITER ;
