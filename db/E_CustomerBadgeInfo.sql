-- t_e_customerbadgeinfo: the table of E_CustomerBadgeInfoEntity and the stored procedures that E_CustomerBadgeInfoDBO can reach.

CREATE TABLE t_e_customerbadgeinfo (
  `BadgeID` BIGINT NULL,
  `BadgeName` VARCHAR(256) NULL,
  `BadgeStatus` BIGINT NULL,
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `EffectiveTime` DATETIME NULL,
  `ExpireTime` DATETIME NULL,
  `GetReason` TEXT NULL,
  `IconUrl` TEXT NULL,
  `Keyword` TEXT NULL,
  `MappingID` BIGINT NOT NULL AUTO_INCREMENT,
  `Remark` TEXT NULL,
  `ResumeID` BIGINT NULL,
  PRIMARY KEY (`MappingID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerBadgeInfoEntity(IN `MappingID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerbadgeinfo t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE DeleteE_CustomerBadgeInfoEntity(IN `MappingID` BIGINT)
BEGIN
  DELETE t FROM t_e_customerbadgeinfo t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE InsertE_CustomerBadgeInfoEntity(IN `BadgeID` BIGINT, IN `BadgeName` VARCHAR(256), IN `BadgeStatus` BIGINT, IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTime` DATETIME, IN `GetReason` TEXT, IN `IconUrl` TEXT, IN `Keyword` TEXT, IN `Remark` TEXT, IN `ResumeID` BIGINT, OUT `MappingID` BIGINT)
BEGIN
  INSERT INTO t_e_customerbadgeinfo (`BadgeID`, `BadgeName`, `BadgeStatus`, `Code`, `CreateTime`, `CreatorID`, `CustomerID`, `EffectiveTime`, `ExpireTime`, `GetReason`, `IconUrl`, `Keyword`, `Remark`, `ResumeID`)
    VALUES (`BadgeID`, `BadgeName`, `BadgeStatus`, `Code`, `CreateTime`, `CreatorID`, `CustomerID`, `EffectiveTime`, `ExpireTime`, `GetReason`, `IconUrl`, `Keyword`, `Remark`, `ResumeID`);
  SET `MappingID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerBadgeInfoEntity(IN `BadgeID` BIGINT, IN `BadgeName` VARCHAR(256), IN `BadgeStatus` BIGINT, IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `EffectiveTime` DATETIME, IN `ExpireTime` DATETIME, IN `GetReason` TEXT, IN `IconUrl` TEXT, IN `Keyword` TEXT, IN `Remark` TEXT, IN `ResumeID` BIGINT, IN `MappingID` BIGINT)
BEGIN
  UPDATE t_e_customerbadgeinfo t SET t.`BadgeID` = `BadgeID`, t.`BadgeName` = `BadgeName`, t.`BadgeStatus` = `BadgeStatus`, t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`EffectiveTime` = `EffectiveTime`, t.`ExpireTime` = `ExpireTime`, t.`GetReason` = `GetReason`, t.`IconUrl` = `IconUrl`, t.`Keyword` = `Keyword`, t.`Remark` = `Remark`, t.`ResumeID` = `ResumeID`
    WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE GetE_CustomerBadgeInfoCollection()
BEGIN
  SELECT t.* FROM t_e_customerbadgeinfo t ORDER BY t.`MappingID`;
END //

DELIMITER ;
