-- t_a_adsinfo: the table of A_AdsInfoEntity and the stored procedures that A_AdsInfoDBO can reach.

CREATE TABLE t_a_adsinfo (
  `AdsCode` VARCHAR(128) NULL,
  `AdsID` BIGINT NOT NULL AUTO_INCREMENT,
  `AdsName` VARCHAR(256) NULL,
  `CompanyName` VARCHAR(256) NULL,
  `Contacts` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Email` VARCHAR(128) NULL,
  `EndTime` DATETIME NULL,
  `Fax` VARCHAR(128) NULL,
  `IsEnable` TINYINT(1) NULL,
  `IsRecommend` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `Mobile` VARCHAR(128) NULL,
  `Phone` VARCHAR(128) NULL,
  `PositionID` BIGINT NULL,
  `Remark` TEXT NULL,
  `ShowImage` VARCHAR(128) NULL,
  `ShowText` VARCHAR(128) NULL,
  `StartTime` DATETIME NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `Url` TEXT NULL,
  PRIMARY KEY (`AdsID`)
);

DELIMITER //
CREATE PROCEDURE GetA_AdsInfoEntity(IN `AdsID` BIGINT)
BEGIN
  SELECT t.* FROM t_a_adsinfo t WHERE t.`AdsID` = `AdsID`;
END //

CREATE PROCEDURE DeleteA_AdsInfoEntity(IN `AdsID` BIGINT)
BEGIN
  DELETE t FROM t_a_adsinfo t WHERE t.`AdsID` = `AdsID`;
END //

CREATE PROCEDURE GetA_AdsInfoCollection()
BEGIN
  SELECT t.* FROM t_a_adsinfo t ORDER BY t.`AdsID`;
END //

DELIMITER ;
