-- t_c_dictionaryinfo: the table of C_DictionaryInfoEntity and the stored procedures that C_DictionaryInfoDBO can reach.

CREATE TABLE t_c_dictionaryinfo (
  `CatalogID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Description` TEXT NULL,
  `DictionaryCode` VARCHAR(128) NULL,
  `DictionaryID` BIGINT NOT NULL AUTO_INCREMENT,
  `DictionaryName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DictionaryID`)
);

DELIMITER //
CREATE PROCEDURE GetC_DictionaryInfoEntity(IN `DictionaryID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_dictionaryinfo t WHERE t.`DictionaryID` = `DictionaryID`;
END //

CREATE PROCEDURE DeleteC_DictionaryInfoEntity(IN `DictionaryID` BIGINT)
BEGIN
  DELETE t FROM t_c_dictionaryinfo t WHERE t.`DictionaryID` = `DictionaryID`;
END //

CREATE PROCEDURE InsertC_DictionaryInfoEntity(IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Description` TEXT, IN `DictionaryCode` VARCHAR(128), IN `DictionaryName` VARCHAR(256), IN `Remark` TEXT, OUT `DictionaryID` BIGINT)
BEGIN
  INSERT INTO t_c_dictionaryinfo (`CatalogID`, `CreateTime`, `CreatorID`, `Description`, `DictionaryCode`, `DictionaryName`, `Remark`)
    VALUES (`CatalogID`, `CreateTime`, `CreatorID`, `Description`, `DictionaryCode`, `DictionaryName`, `Remark`);
  SET `DictionaryID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_DictionaryInfoEntity(IN `CatalogID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Description` TEXT, IN `DictionaryCode` VARCHAR(128), IN `DictionaryName` VARCHAR(256), IN `Remark` TEXT, IN `DictionaryID` BIGINT)
BEGIN
  UPDATE t_c_dictionaryinfo t SET t.`CatalogID` = `CatalogID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`Description` = `Description`, t.`DictionaryCode` = `DictionaryCode`, t.`DictionaryName` = `DictionaryName`, t.`Remark` = `Remark`
    WHERE t.`DictionaryID` = `DictionaryID`;
END //

CREATE PROCEDURE GetC_DictionaryInfoCollection()
BEGIN
  SELECT t.* FROM t_c_dictionaryinfo t ORDER BY t.`DictionaryID`;
END //

DELIMITER ;
