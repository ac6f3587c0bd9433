-- t_c_stateprovinceinfo: the table of C_StateProvinceInfoEntity and the stored procedures that C_StateProvinceInfoDBO can reach.

CREATE TABLE t_c_stateprovinceinfo (
  `AreaCode` VARCHAR(128) NULL,
  `Code` VARCHAR(128) NULL,
  `CountryID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IDCode` VARCHAR(128) NULL,
  `Keyword` TEXT NULL,
  `ParentID` BIGINT NULL,
  `PostCode` VARCHAR(128) NULL,
  `ProvinceID` BIGINT NOT NULL AUTO_INCREMENT,
  `ProvinceName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `ShortName` VARCHAR(128) NULL,
  `SortNo` INT NULL,
  `TreeID` VARCHAR(128) NULL,
  `UpdateTime` DATETIME NULL,
  PRIMARY KEY (`ProvinceID`)
);

DELIMITER //
CREATE PROCEDURE GetC_StateProvinceInfoEntity(IN `ProvinceID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_stateprovinceinfo t WHERE t.`ProvinceID` = `ProvinceID`;
END //

CREATE PROCEDURE DeleteC_StateProvinceInfoEntity(IN `ProvinceID` BIGINT)
BEGIN
  DELETE t FROM t_c_stateprovinceinfo t WHERE t.`ProvinceID` = `ProvinceID`;
END //

CREATE PROCEDURE InsertC_StateProvinceInfoEntity(IN `AreaCode` VARCHAR(128), IN `Code` VARCHAR(128), IN `CountryID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IDCode` VARCHAR(128), IN `Keyword` TEXT, IN `ParentID` BIGINT, IN `PostCode` VARCHAR(128), IN `ProvinceName` VARCHAR(256), IN `Remark` TEXT, IN `ShortName` VARCHAR(128), IN `SortNo` INT, IN `TreeID` VARCHAR(128), IN `UpdateTime` DATETIME, OUT `ProvinceID` BIGINT)
BEGIN
  INSERT INTO t_c_stateprovinceinfo (`AreaCode`, `Code`, `CountryID`, `CreateTime`, `CreatorID`, `IDCode`, `Keyword`, `ParentID`, `PostCode`, `ProvinceName`, `Remark`, `ShortName`, `SortNo`, `TreeID`, `UpdateTime`)
    VALUES (`AreaCode`, `Code`, `CountryID`, `CreateTime`, `CreatorID`, `IDCode`, `Keyword`, `ParentID`, `PostCode`, `ProvinceName`, `Remark`, `ShortName`, `SortNo`, `TreeID`, `UpdateTime`);
  SET `ProvinceID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_StateProvinceInfoEntity(IN `AreaCode` VARCHAR(128), IN `Code` VARCHAR(128), IN `CountryID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IDCode` VARCHAR(128), IN `Keyword` TEXT, IN `ParentID` BIGINT, IN `PostCode` VARCHAR(128), IN `ProvinceName` VARCHAR(256), IN `Remark` TEXT, IN `ShortName` VARCHAR(128), IN `SortNo` INT, IN `TreeID` VARCHAR(128), IN `UpdateTime` DATETIME, IN `ProvinceID` BIGINT)
BEGIN
  UPDATE t_c_stateprovinceinfo t SET t.`AreaCode` = `AreaCode`, t.`Code` = `Code`, t.`CountryID` = `CountryID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IDCode` = `IDCode`, t.`Keyword` = `Keyword`, t.`ParentID` = `ParentID`, t.`PostCode` = `PostCode`, t.`ProvinceName` = `ProvinceName`, t.`Remark` = `Remark`, t.`ShortName` = `ShortName`, t.`SortNo` = `SortNo`, t.`TreeID` = `TreeID`, t.`UpdateTime` = `UpdateTime`
    WHERE t.`ProvinceID` = `ProvinceID`;
END //

CREATE PROCEDURE GetC_StateProvinceInfoCollection()
BEGIN
  SELECT t.* FROM t_c_stateprovinceinfo t ORDER BY t.`ProvinceID`;
END //

DELIMITER ;
