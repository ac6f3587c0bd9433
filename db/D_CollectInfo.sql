-- t_d_collectinfo: the table of D_CollectInfoEntity and the stored procedures that D_CollectInfoDBO can reach.

CREATE TABLE t_d_collectinfo (
  `AreaName` VARCHAR(256) NULL,
  `CardNo` VARCHAR(128) NULL,
  `CollectCode` VARCHAR(128) NULL,
  `CollectID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `CustomerType` BIGINT NULL,
  `Remark` TEXT NULL,
  `WorksID` BIGINT NULL,
  PRIMARY KEY (`CollectID`)
);

DELIMITER //
CREATE PROCEDURE GetD_CollectInfoEntity(IN `CollectID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_collectinfo t WHERE t.`CollectID` = `CollectID`;
END //

CREATE PROCEDURE DeleteD_CollectInfoEntity(IN `CollectID` BIGINT)
BEGIN
  DELETE t FROM t_d_collectinfo t WHERE t.`CollectID` = `CollectID`;
END //

CREATE PROCEDURE InsertD_CollectInfoEntity(IN `AreaName` VARCHAR(256), IN `CardNo` VARCHAR(128), IN `CollectCode` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `CustomerType` BIGINT, IN `Remark` TEXT, IN `WorksID` BIGINT, OUT `CollectID` BIGINT)
BEGIN
  INSERT INTO t_d_collectinfo (`AreaName`, `CardNo`, `CollectCode`, `CreateTime`, `CreatorID`, `CustomerID`, `CustomerType`, `Remark`, `WorksID`)
    VALUES (`AreaName`, `CardNo`, `CollectCode`, `CreateTime`, `CreatorID`, `CustomerID`, `CustomerType`, `Remark`, `WorksID`);
  SET `CollectID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_CollectInfoEntity(IN `AreaName` VARCHAR(256), IN `CardNo` VARCHAR(128), IN `CollectCode` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `CustomerType` BIGINT, IN `Remark` TEXT, IN `WorksID` BIGINT, IN `CollectID` BIGINT)
BEGIN
  UPDATE t_d_collectinfo t SET t.`AreaName` = `AreaName`, t.`CardNo` = `CardNo`, t.`CollectCode` = `CollectCode`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`CustomerType` = `CustomerType`, t.`Remark` = `Remark`, t.`WorksID` = `WorksID`
    WHERE t.`CollectID` = `CollectID`;
END //

CREATE PROCEDURE GetD_CollectInfoCollection()
BEGIN
  SELECT t.* FROM t_d_collectinfo t ORDER BY t.`CollectID`;
END //

DELIMITER ;
