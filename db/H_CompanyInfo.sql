-- t_h_companyinfo: the table of H_CompanyInfoEntity and the stored procedures that H_CompanyInfoDBO can reach.

CREATE TABLE t_h_companyinfo (
  `Content` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Icon` TEXT NULL,
  `InfoCode` VARCHAR(128) NULL,
  `InfoID` BIGINT NOT NULL AUTO_INCREMENT,
  `InfoTitle` VARCHAR(256) NULL,
  `IsShow` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `Remark` TEXT NULL,
  `SortNo` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`InfoID`)
);

DELIMITER //
CREATE PROCEDURE DeleteH_CompanyInfoEntity(IN `InfoID` BIGINT)
BEGIN
  DELETE t FROM t_h_companyinfo t WHERE t.`InfoID` = `InfoID`;
END //

CREATE PROCEDURE InsertH_CompanyInfoEntity(IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Icon` TEXT, IN `InfoCode` VARCHAR(128), IN `InfoTitle` VARCHAR(256), IN `IsShow` TINYINT(1), IN `Keyword` TEXT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `InfoID` BIGINT)
BEGIN
  INSERT INTO t_h_companyinfo (`Content`, `CreateTime`, `CreatorID`, `Icon`, `InfoCode`, `InfoTitle`, `IsShow`, `Keyword`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`)
    VALUES (`Content`, `CreateTime`, `CreatorID`, `Icon`, `InfoCode`, `InfoTitle`, `IsShow`, `Keyword`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`);
  SET `InfoID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE GetH_CompanyInfoCollection()
BEGIN
  SELECT t.* FROM t_h_companyinfo t ORDER BY t.`InfoID`;
END //

DELIMITER ;
