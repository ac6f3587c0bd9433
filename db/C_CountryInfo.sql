-- t_c_countryinfo: the table of C_CountryInfoEntity and the stored procedures that C_CountryInfoDBO can reach.

CREATE TABLE t_c_countryinfo (
  `AllowsBilling` TINYINT(1) NULL,
  `AllowsRegistration` TINYINT(1) NULL,
  `AllowsShipping` TINYINT(1) NULL,
  `ChineseName` VARCHAR(256) NULL,
  `CountryID` BIGINT NOT NULL AUTO_INCREMENT,
  `CountryName` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `NumericISOCode` INT NULL,
  `Published` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `ThreeLetterISOCode` CHAR(3) NULL,
  `TwoLetterISOCode` CHAR(2) NULL,
  PRIMARY KEY (`CountryID`)
);

DELIMITER //
CREATE PROCEDURE GetC_CountryInfoEntity(IN `CountryID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_countryinfo t WHERE t.`CountryID` = `CountryID`;
END //

CREATE PROCEDURE DeleteC_CountryInfoEntity(IN `CountryID` BIGINT)
BEGIN
  DELETE t FROM t_c_countryinfo t WHERE t.`CountryID` = `CountryID`;
END //

CREATE PROCEDURE InsertC_CountryInfoEntity(IN `AllowsBilling` TINYINT(1), IN `AllowsRegistration` TINYINT(1), IN `AllowsShipping` TINYINT(1), IN `ChineseName` VARCHAR(256), IN `CountryName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `NumericISOCode` INT, IN `Published` TINYINT(1), IN `Remark` TEXT, IN `SortNo` INT, IN `ThreeLetterISOCode` CHAR(3), IN `TwoLetterISOCode` CHAR(2), OUT `CountryID` BIGINT)
BEGIN
  INSERT INTO t_c_countryinfo (`AllowsBilling`, `AllowsRegistration`, `AllowsShipping`, `ChineseName`, `CountryName`, `CreateTime`, `CreatorID`, `NumericISOCode`, `Published`, `Remark`, `SortNo`, `ThreeLetterISOCode`, `TwoLetterISOCode`)
    VALUES (`AllowsBilling`, `AllowsRegistration`, `AllowsShipping`, `ChineseName`, `CountryName`, `CreateTime`, `CreatorID`, `NumericISOCode`, `Published`, `Remark`, `SortNo`, `ThreeLetterISOCode`, `TwoLetterISOCode`);
  SET `CountryID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_CountryInfoEntity(IN `AllowsBilling` TINYINT(1), IN `AllowsRegistration` TINYINT(1), IN `AllowsShipping` TINYINT(1), IN `ChineseName` VARCHAR(256), IN `CountryName` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `NumericISOCode` INT, IN `Published` TINYINT(1), IN `Remark` TEXT, IN `SortNo` INT, IN `ThreeLetterISOCode` CHAR(3), IN `TwoLetterISOCode` CHAR(2), IN `CountryID` BIGINT)
BEGIN
  UPDATE t_c_countryinfo t SET t.`AllowsBilling` = `AllowsBilling`, t.`AllowsRegistration` = `AllowsRegistration`, t.`AllowsShipping` = `AllowsShipping`, t.`ChineseName` = `ChineseName`, t.`CountryName` = `CountryName`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`NumericISOCode` = `NumericISOCode`, t.`Published` = `Published`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`ThreeLetterISOCode` = `ThreeLetterISOCode`, t.`TwoLetterISOCode` = `TwoLetterISOCode`
    WHERE t.`CountryID` = `CountryID`;
END //

CREATE PROCEDURE GetC_CountryInfoCollection()
BEGIN
  SELECT t.* FROM t_c_countryinfo t ORDER BY t.`CountryID`;
END //

DELIMITER ;
