-- t_c_baseinfo: the table of C_BaseInfoEntity and the stored procedures that C_BaseInfoDBO can reach.

CREATE TABLE t_c_baseinfo (
  `BoolVal` TINYINT(1) NULL,
  `CatalogID` BIGINT NULL,
  `Content` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `InfoCode` VARCHAR(128) NULL,
  `InfoID` BIGINT NOT NULL AUTO_INCREMENT,
  `InfoName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `SelectVal` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`InfoID`)
);

DELIMITER //
CREATE PROCEDURE GetC_BaseInfoEntity(IN `InfoID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_baseinfo t WHERE t.`InfoID` = `InfoID`;
END //

CREATE PROCEDURE DeleteC_BaseInfoEntity(IN `InfoID` BIGINT)
BEGIN
  DELETE t FROM t_c_baseinfo t WHERE t.`InfoID` = `InfoID`;
END //

CREATE PROCEDURE InsertC_BaseInfoEntity(IN `BoolVal` TINYINT(1), IN `CatalogID` BIGINT, IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `InfoCode` VARCHAR(128), IN `InfoName` VARCHAR(256), IN `Remark` TEXT, IN `SelectVal` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `InfoID` BIGINT)
BEGIN
  INSERT INTO t_c_baseinfo (`BoolVal`, `CatalogID`, `Content`, `CreateTime`, `CreatorID`, `InfoCode`, `InfoName`, `Remark`, `SelectVal`, `UpdateTime`, `UpdatorID`)
    VALUES (`BoolVal`, `CatalogID`, `Content`, `CreateTime`, `CreatorID`, `InfoCode`, `InfoName`, `Remark`, `SelectVal`, `UpdateTime`, `UpdatorID`);
  SET `InfoID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_BaseInfoEntity(IN `BoolVal` TINYINT(1), IN `CatalogID` BIGINT, IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `InfoCode` VARCHAR(128), IN `InfoName` VARCHAR(256), IN `Remark` TEXT, IN `SelectVal` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `InfoID` BIGINT)
BEGIN
  UPDATE t_c_baseinfo t SET t.`BoolVal` = `BoolVal`, t.`CatalogID` = `CatalogID`, t.`Content` = `Content`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`InfoCode` = `InfoCode`, t.`InfoName` = `InfoName`, t.`Remark` = `Remark`, t.`SelectVal` = `SelectVal`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`InfoID` = `InfoID`;
END //

CREATE PROCEDURE GetC_BaseInfoCollection()
BEGIN
  SELECT t.* FROM t_c_baseinfo t ORDER BY t.`InfoID`;
END //

DELIMITER ;
