-- t_d_browseinfo: the table of D_BrowseInfoEntity and the stored procedures that D_BrowseInfoDBO can reach.

CREATE TABLE t_d_browseinfo (
  `AreaName` VARCHAR(256) NULL,
  `BrowseCode` VARCHAR(128) NULL,
  `BrowseID` BIGINT NOT NULL AUTO_INCREMENT,
  `CardNo` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `CustomerType` BIGINT NULL,
  `IPAddress` VARCHAR(128) NULL,
  `Remark` TEXT NULL,
  `WorksID` BIGINT NULL,
  PRIMARY KEY (`BrowseID`)
);

DELIMITER //
CREATE PROCEDURE GetD_BrowseInfoEntity(IN `BrowseID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_browseinfo t WHERE t.`BrowseID` = `BrowseID`;
END //

CREATE PROCEDURE DeleteD_BrowseInfoEntity(IN `BrowseID` BIGINT)
BEGIN
  DELETE t FROM t_d_browseinfo t WHERE t.`BrowseID` = `BrowseID`;
END //

CREATE PROCEDURE InsertD_BrowseInfoEntity(IN `AreaName` VARCHAR(256), IN `BrowseCode` VARCHAR(128), IN `CardNo` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `CustomerType` BIGINT, IN `IPAddress` VARCHAR(128), IN `Remark` TEXT, IN `WorksID` BIGINT, OUT `BrowseID` BIGINT)
BEGIN
  INSERT INTO t_d_browseinfo (`AreaName`, `BrowseCode`, `CardNo`, `CreateTime`, `CreatorID`, `CustomerID`, `CustomerType`, `IPAddress`, `Remark`, `WorksID`)
    VALUES (`AreaName`, `BrowseCode`, `CardNo`, `CreateTime`, `CreatorID`, `CustomerID`, `CustomerType`, `IPAddress`, `Remark`, `WorksID`);
  SET `BrowseID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_BrowseInfoEntity(IN `AreaName` VARCHAR(256), IN `BrowseCode` VARCHAR(128), IN `CardNo` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `CustomerType` BIGINT, IN `IPAddress` VARCHAR(128), IN `Remark` TEXT, IN `WorksID` BIGINT, IN `BrowseID` BIGINT)
BEGIN
  UPDATE t_d_browseinfo t SET t.`AreaName` = `AreaName`, t.`BrowseCode` = `BrowseCode`, t.`CardNo` = `CardNo`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`CustomerType` = `CustomerType`, t.`IPAddress` = `IPAddress`, t.`Remark` = `Remark`, t.`WorksID` = `WorksID`
    WHERE t.`BrowseID` = `BrowseID`;
END //

CREATE PROCEDURE GetD_BrowseInfoCollection()
BEGIN
  SELECT t.* FROM t_d_browseinfo t ORDER BY t.`BrowseID`;
END //

DELIMITER ;
