-- t_d_expresscompanyinfo: the table of D_ExpressCompanyInfoEntity and the stored procedures that D_ExpressCompanyInfoDBO can reach.

CREATE TABLE t_d_expresscompanyinfo (
  `Brief` TEXT NULL,
  `CompanyName` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `ExpressCode` VARCHAR(128) NULL,
  `ExpressID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExpressName` VARCHAR(256) NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `Url` TEXT NULL,
  PRIMARY KEY (`ExpressID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ExpressCompanyInfoEntity(IN `ExpressID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_expresscompanyinfo t WHERE t.`ExpressID` = `ExpressID`;
END //

CREATE PROCEDURE DeleteD_ExpressCompanyInfoEntity(IN `ExpressID` BIGINT)
BEGIN
  DELETE t FROM t_d_expresscompanyinfo t WHERE t.`ExpressID` = `ExpressID`;
END //

CREATE PROCEDURE InsertD_ExpressCompanyInfoEntity(IN `Brief` TEXT, IN `CompanyName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ExpressCode` VARCHAR(128), IN `ExpressName` VARCHAR(256), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, OUT `ExpressID` BIGINT)
BEGIN
  INSERT INTO t_d_expresscompanyinfo (`Brief`, `CompanyName`, `CreateTime`, `CreatorID`, `ExpressCode`, `ExpressName`, `IsDeleted`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`, `Url`)
    VALUES (`Brief`, `CompanyName`, `CreateTime`, `CreatorID`, `ExpressCode`, `ExpressName`, `IsDeleted`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`, `Url`);
  SET `ExpressID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ExpressCompanyInfoEntity(IN `Brief` TEXT, IN `CompanyName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `ExpressCode` VARCHAR(128), IN `ExpressName` VARCHAR(256), IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, IN `ExpressID` BIGINT)
BEGIN
  UPDATE t_d_expresscompanyinfo t SET t.`Brief` = `Brief`, t.`CompanyName` = `CompanyName`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`ExpressCode` = `ExpressCode`, t.`ExpressName` = `ExpressName`, t.`IsDeleted` = `IsDeleted`, t.`IsShow` = `IsShow`, t.`Remark` = `Remark`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`Url` = `Url`
    WHERE t.`ExpressID` = `ExpressID`;
END //

CREATE PROCEDURE GetD_ExpressCompanyInfoCollection()
BEGIN
  SELECT t.* FROM t_d_expresscompanyinfo t ORDER BY t.`ExpressID`;
END //

DELIMITER ;
