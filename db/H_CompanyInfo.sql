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

-- GetH_CompanyInfoEntity (override): one company page by its InfoCode; a fetch by ID
-- (InfoCode unset, InfoID taken from EntityID) finds it by InfoID.
CREATE PROCEDURE GetH_CompanyInfoEntityByInfoCode(IN `InfoID` BIGINT, IN `InfoCode` VARCHAR(128))
BEGIN
  SELECT t.* FROM t_h_companyinfo t
    WHERE (`InfoCode` IS NOT NULL OR `InfoID` IS NOT NULL)
      AND (`InfoCode` IS NULL OR t.`InfoCode` = `InfoCode`)
      AND (`InfoID` IS NULL OR t.`InfoID` = `InfoID`)
    ORDER BY t.`InfoID` LIMIT 1;
END //

-- UpdateH_CompanyInfoEntity (override): changes only the fields that the entity carries.
CREATE PROCEDURE UpdateH_CompanyInfoEntitySome(IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Icon` TEXT, IN `InfoCode` VARCHAR(128), IN `InfoTitle` VARCHAR(256), IN `IsShow` TINYINT(1), IN `Keyword` TEXT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `InfoID` BIGINT)
BEGIN
  UPDATE t_h_companyinfo t SET t.`Content` = COALESCE(`Content`, t.`Content`), t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`),
    t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`Icon` = COALESCE(`Icon`, t.`Icon`), t.`InfoCode` = COALESCE(`InfoCode`, t.`InfoCode`),
    t.`InfoTitle` = COALESCE(`InfoTitle`, t.`InfoTitle`), t.`IsShow` = COALESCE(`IsShow`, t.`IsShow`), t.`Keyword` = COALESCE(`Keyword`, t.`Keyword`),
    t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`SortNo` = COALESCE(`SortNo`, t.`SortNo`), t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`),
    t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`InfoID` = `InfoID`;
END //

DELIMITER ;
