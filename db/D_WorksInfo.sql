-- t_d_worksinfo: the table of D_WorksInfoEntity and the stored procedures that D_WorksInfoDBO can reach.

CREATE TABLE t_d_worksinfo (
  `Address` TEXT NULL,
  `AllowComments` TINYINT(1) NULL,
  `CollectCount` BIGINT NULL,
  `CommentCount` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CurrentPrice` DECIMAL(19,4) NULL,
  `CustomerID` BIGINT NULL,
  `DeepenDesigner` BIGINT NULL,
  `DesignStyle` BIGINT NULL,
  `DiquID` BIGINT NULL,
  `IndustryType` BIGINT NULL,
  `Integrity` DOUBLE NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsRec` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `MainUrl` TEXT NULL,
  `OrderNo` VARCHAR(128) NULL,
  `ProjectBrief` TEXT NULL,
  `ProjectName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `SortNo` INT NULL,
  `SpaceType` BIGINT NULL,
  `TotalArea` DOUBLE NULL,
  `TotalPrice` DECIMAL(19,4) NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `ViewBonus` BIGINT NULL,
  `ViewCount` BIGINT NULL,
  `WorksCode` VARCHAR(128) NULL,
  `WorksID` BIGINT NOT NULL AUTO_INCREMENT,
  `WorksStatus` BIGINT NULL,
  PRIMARY KEY (`WorksID`)
);

DELIMITER //
CREATE PROCEDURE GetD_WorksInfoEntity(IN `WorksID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_worksinfo t WHERE t.`WorksID` = `WorksID`;
END //

CREATE PROCEDURE DeleteD_WorksInfoEntity(IN `WorksID` BIGINT)
BEGIN
  DELETE t FROM t_d_worksinfo t WHERE t.`WorksID` = `WorksID`;
END //

CREATE PROCEDURE InsertD_WorksInfoEntity(IN `Address` TEXT, IN `AllowComments` TINYINT(1), IN `CollectCount` BIGINT, IN `CommentCount` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CurrentPrice` DECIMAL(19,4), IN `CustomerID` BIGINT, IN `DeepenDesigner` BIGINT, IN `DesignStyle` BIGINT, IN `DiquID` BIGINT, IN `IndustryType` BIGINT, IN `Integrity` DOUBLE, IN `IsDeleted` TINYINT(1), IN `IsRec` TINYINT(1), IN `IsShow` TINYINT(1), IN `MainUrl` TEXT, IN `OrderNo` VARCHAR(128), IN `ProjectBrief` TEXT, IN `ProjectName` VARCHAR(256), IN `Remark` TEXT, IN `SortNo` INT, IN `SpaceType` BIGINT, IN `TotalArea` DOUBLE, IN `TotalPrice` DECIMAL(19,4), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ViewBonus` BIGINT, IN `ViewCount` BIGINT, IN `WorksCode` VARCHAR(128), IN `WorksStatus` BIGINT, OUT `WorksID` BIGINT)
BEGIN
  INSERT INTO t_d_worksinfo (`Address`, `AllowComments`, `CollectCount`, `CommentCount`, `CreateTime`, `CreatorID`, `CurrentPrice`, `CustomerID`, `DeepenDesigner`, `DesignStyle`, `DiquID`, `IndustryType`, `Integrity`, `IsDeleted`, `IsRec`, `IsShow`, `MainUrl`, `OrderNo`, `ProjectBrief`, `ProjectName`, `Remark`, `SortNo`, `SpaceType`, `TotalArea`, `TotalPrice`, `UpdateTime`, `UpdatorID`, `ViewBonus`, `ViewCount`, `WorksCode`, `WorksStatus`)
    VALUES (`Address`, `AllowComments`, `CollectCount`, `CommentCount`, `CreateTime`, `CreatorID`, `CurrentPrice`, `CustomerID`, `DeepenDesigner`, `DesignStyle`, `DiquID`, `IndustryType`, `Integrity`, `IsDeleted`, `IsRec`, `IsShow`, `MainUrl`, `OrderNo`, `ProjectBrief`, `ProjectName`, `Remark`, `SortNo`, `SpaceType`, `TotalArea`, `TotalPrice`, `UpdateTime`, `UpdatorID`, `ViewBonus`, `ViewCount`, `WorksCode`, `WorksStatus`);
  SET `WorksID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE GetD_WorksInfoCollection()
BEGIN
  SELECT t.* FROM t_d_worksinfo t ORDER BY t.`WorksID`;
END //

DELIMITER ;
