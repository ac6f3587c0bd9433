-- t_f_cardinfo: the table of F_CardInfoEntity and the stored procedures that F_CardInfoDBO can reach.

CREATE TABLE t_f_cardinfo (
  `AccountName` VARCHAR(256) NULL,
  `CardCode` VARCHAR(128) NULL,
  `CardDesc` TEXT NULL,
  `CardID` BIGINT NOT NULL AUTO_INCREMENT,
  `CardNo` VARCHAR(128) NULL,
  `CardStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `OrgID` BIGINT NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`CardID`)
);

DELIMITER //
CREATE PROCEDURE GetF_CardInfoEntity(IN `CardID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_cardinfo t WHERE t.`CardID` = `CardID`;
END //

CREATE PROCEDURE DeleteF_CardInfoEntity(IN `CardID` BIGINT)
BEGIN
  DELETE t FROM t_f_cardinfo t WHERE t.`CardID` = `CardID`;
END //

CREATE PROCEDURE InsertF_CardInfoEntity(IN `AccountName` VARCHAR(256), IN `CardCode` VARCHAR(128), IN `CardDesc` TEXT, IN `CardNo` VARCHAR(128), IN `CardStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsDeleted` TINYINT(1), IN `OrgID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `CardID` BIGINT)
BEGIN
  INSERT INTO t_f_cardinfo (`AccountName`, `CardCode`, `CardDesc`, `CardNo`, `CardStatus`, `CreateTime`, `CreatorID`, `CustomerID`, `IsDeleted`, `OrgID`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`)
    VALUES (`AccountName`, `CardCode`, `CardDesc`, `CardNo`, `CardStatus`, `CreateTime`, `CreatorID`, `CustomerID`, `IsDeleted`, `OrgID`, `Remark`, `SortNo`, `UpdateTime`, `UpdatorID`);
  SET `CardID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_CardInfoEntity(IN `AccountName` VARCHAR(256), IN `CardCode` VARCHAR(128), IN `CardDesc` TEXT, IN `CardNo` VARCHAR(128), IN `CardStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsDeleted` TINYINT(1), IN `OrgID` BIGINT, IN `Remark` TEXT, IN `SortNo` INT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `CardID` BIGINT)
BEGIN
  UPDATE t_f_cardinfo t SET t.`AccountName` = `AccountName`, t.`CardCode` = `CardCode`, t.`CardDesc` = `CardDesc`, t.`CardNo` = `CardNo`, t.`CardStatus` = `CardStatus`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`IsDeleted` = `IsDeleted`, t.`OrgID` = `OrgID`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`CardID` = `CardID`;
END //

CREATE PROCEDURE GetF_CardInfoCollection()
BEGIN
  SELECT t.* FROM t_f_cardinfo t ORDER BY t.`CardID`;
END //

DELIMITER ;
