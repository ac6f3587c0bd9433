-- t_d_projectinfo: the table of D_ProjectInfoEntity and the stored procedures that D_ProjectInfoDBO can reach.

CREATE TABLE t_d_projectinfo (
  `Address` TEXT NULL,
  `BuildID` BIGINT NULL,
  `CompanyName` VARCHAR(256) NULL,
  `CoverUrl` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DesignStyle` BIGINT NULL,
  `DiquID` BIGINT NULL,
  `FinishHeight` BIGINT NULL,
  `Floor` VARCHAR(128) NULL,
  `FloorHeight` BIGINT NULL,
  `IndustryType` BIGINT NULL,
  `OrderNo` VARCHAR(128) NULL,
  `ProjectBrief` TEXT NULL,
  `ProjectCode` VARCHAR(128) NULL,
  `ProjectID` BIGINT NOT NULL AUTO_INCREMENT,
  `ProjectName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `RoomNo` VARCHAR(256) NULL,
  `SpaceType` BIGINT NULL,
  `TotalArea` DOUBLE NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`ProjectID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectInfoEntity(IN `ProjectID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectinfo t WHERE t.`ProjectID` = `ProjectID`;
END //

CREATE PROCEDURE DeleteD_ProjectInfoEntity(IN `ProjectID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectinfo t WHERE t.`ProjectID` = `ProjectID`;
END //

CREATE PROCEDURE InsertD_ProjectInfoEntity(IN `Address` TEXT, IN `BuildID` BIGINT, IN `CompanyName` VARCHAR(256), IN `CoverUrl` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DesignStyle` BIGINT, IN `DiquID` BIGINT, IN `FinishHeight` BIGINT, IN `Floor` VARCHAR(128), IN `FloorHeight` BIGINT, IN `IndustryType` BIGINT, IN `OrderNo` VARCHAR(128), IN `ProjectBrief` TEXT, IN `ProjectCode` VARCHAR(128), IN `ProjectName` VARCHAR(256), IN `Remark` TEXT, IN `RoomNo` VARCHAR(256), IN `SpaceType` BIGINT, IN `TotalArea` DOUBLE, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `ProjectID` BIGINT)
BEGIN
  INSERT INTO t_d_projectinfo (`Address`, `BuildID`, `CompanyName`, `CoverUrl`, `CreateTime`, `CreatorID`, `DesignStyle`, `DiquID`, `FinishHeight`, `Floor`, `FloorHeight`, `IndustryType`, `OrderNo`, `ProjectBrief`, `ProjectCode`, `ProjectName`, `Remark`, `RoomNo`, `SpaceType`, `TotalArea`, `UpdateTime`, `UpdatorID`)
    VALUES (`Address`, `BuildID`, `CompanyName`, `CoverUrl`, `CreateTime`, `CreatorID`, `DesignStyle`, `DiquID`, `FinishHeight`, `Floor`, `FloorHeight`, `IndustryType`, `OrderNo`, `ProjectBrief`, `ProjectCode`, `ProjectName`, `Remark`, `RoomNo`, `SpaceType`, `TotalArea`, `UpdateTime`, `UpdatorID`);
  SET `ProjectID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectInfoEntity(IN `Address` TEXT, IN `BuildID` BIGINT, IN `CompanyName` VARCHAR(256), IN `CoverUrl` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DesignStyle` BIGINT, IN `DiquID` BIGINT, IN `FinishHeight` BIGINT, IN `Floor` VARCHAR(128), IN `FloorHeight` BIGINT, IN `IndustryType` BIGINT, IN `OrderNo` VARCHAR(128), IN `ProjectBrief` TEXT, IN `ProjectCode` VARCHAR(128), IN `ProjectName` VARCHAR(256), IN `Remark` TEXT, IN `RoomNo` VARCHAR(256), IN `SpaceType` BIGINT, IN `TotalArea` DOUBLE, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ProjectID` BIGINT)
BEGIN
  UPDATE t_d_projectinfo t SET t.`Address` = `Address`, t.`BuildID` = `BuildID`, t.`CompanyName` = `CompanyName`, t.`CoverUrl` = `CoverUrl`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DesignStyle` = `DesignStyle`, t.`DiquID` = `DiquID`, t.`FinishHeight` = `FinishHeight`, t.`Floor` = `Floor`, t.`FloorHeight` = `FloorHeight`, t.`IndustryType` = `IndustryType`, t.`OrderNo` = `OrderNo`, t.`ProjectBrief` = `ProjectBrief`, t.`ProjectCode` = `ProjectCode`, t.`ProjectName` = `ProjectName`, t.`Remark` = `Remark`, t.`RoomNo` = `RoomNo`, t.`SpaceType` = `SpaceType`, t.`TotalArea` = `TotalArea`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`ProjectID` = `ProjectID`;
END //

CREATE PROCEDURE GetD_ProjectInfoCollection(IN `CreatorID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectinfo t
    WHERE (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`)
    ORDER BY t.`ProjectID`;
END //

-- Update with a non-null Remark (D_ProjectInfoDBO): changes only the fields that the entity
-- sets; a field left null keeps its stored value.
CREATE PROCEDURE UpdateD_ProjectInfoEntityByField(IN `Address` TEXT, IN `BuildID` BIGINT, IN `CompanyName` VARCHAR(256), IN `CoverUrl` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DesignStyle` BIGINT, IN `DiquID` BIGINT, IN `FinishHeight` BIGINT, IN `Floor` VARCHAR(128), IN `FloorHeight` BIGINT, IN `IndustryType` BIGINT, IN `OrderNo` VARCHAR(128), IN `ProjectBrief` TEXT, IN `ProjectCode` VARCHAR(128), IN `ProjectName` VARCHAR(256), IN `Remark` TEXT, IN `RoomNo` VARCHAR(256), IN `SpaceType` BIGINT, IN `TotalArea` DOUBLE, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ProjectID` BIGINT)
BEGIN
  UPDATE t_d_projectinfo t SET t.`Address` = IFNULL(`Address`, t.`Address`), t.`BuildID` = IFNULL(`BuildID`, t.`BuildID`), t.`CompanyName` = IFNULL(`CompanyName`, t.`CompanyName`), t.`CoverUrl` = IFNULL(`CoverUrl`, t.`CoverUrl`), t.`CreateTime` = IFNULL(`CreateTime`, t.`CreateTime`), t.`CreatorID` = IFNULL(`CreatorID`, t.`CreatorID`), t.`DesignStyle` = IFNULL(`DesignStyle`, t.`DesignStyle`), t.`DiquID` = IFNULL(`DiquID`, t.`DiquID`), t.`FinishHeight` = IFNULL(`FinishHeight`, t.`FinishHeight`), t.`Floor` = IFNULL(`Floor`, t.`Floor`), t.`FloorHeight` = IFNULL(`FloorHeight`, t.`FloorHeight`), t.`IndustryType` = IFNULL(`IndustryType`, t.`IndustryType`), t.`OrderNo` = IFNULL(`OrderNo`, t.`OrderNo`), t.`ProjectBrief` = IFNULL(`ProjectBrief`, t.`ProjectBrief`), t.`ProjectCode` = IFNULL(`ProjectCode`, t.`ProjectCode`), t.`ProjectName` = IFNULL(`ProjectName`, t.`ProjectName`), t.`Remark` = IFNULL(`Remark`, t.`Remark`), t.`RoomNo` = IFNULL(`RoomNo`, t.`RoomNo`), t.`SpaceType` = IFNULL(`SpaceType`, t.`SpaceType`), t.`TotalArea` = IFNULL(`TotalArea`, t.`TotalArea`), t.`UpdateTime` = IFNULL(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = IFNULL(`UpdatorID`, t.`UpdatorID`)
    WHERE t.`ProjectID` = `ProjectID`;
END //

-- Lookup of D_ProjectInfoDBO when the entity's OrderNo is set: the project of that order.
CREATE PROCEDURE GetD_ProjectInfoEntityByOrderNo(IN `OrderNo` VARCHAR(128))
BEGIN
  SELECT t.* FROM t_d_projectinfo t WHERE t.`OrderNo` = `OrderNo` ORDER BY t.`ProjectID` LIMIT 1;
END //

DELIMITER ;
