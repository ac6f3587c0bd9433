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

-- Args "OrderNum" (owner's back office): one page of works in their sort order, with optional
-- filters.
CREATE PROCEDURE GetD_WorksInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CustomerID` BIGINT, IN `WorksStatus` BIGINT,
  IN `IsDeleted` TINYINT(1), IN `DesignStyle` BIGINT, IN `SpaceType` BIGINT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT COALESCE(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * COALESCE(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_d_worksinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`WorksStatus` IS NULL OR t.`WorksStatus` = `WorksStatus`)
      AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`) AND (`DesignStyle` IS NULL OR t.`DesignStyle` = `DesignStyle`)
      AND (`SpaceType` IS NULL OR t.`SpaceType` = `SpaceType`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_d_worksinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`WorksStatus` IS NULL OR t.`WorksStatus` = `WorksStatus`)
      AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`) AND (`DesignStyle` IS NULL OR t.`DesignStyle` = `DesignStyle`)
      AND (`SpaceType` IS NULL OR t.`SpaceType` = `SpaceType`)
    ORDER BY t.`SortNo`, t.`WorksID` LIMIT v_size OFFSET v_skip;
END //

-- Args "OrderView" (designer's back office): one page of all designers' works, most viewed
-- first, each with its designer's name (column CustomerName, from t_e_customerinfo; the entity
-- has no property for it).
CREATE PROCEDURE GetD_MeansInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CustomerID` BIGINT, IN `WorksStatus` BIGINT,
  IN `IsDeleted` TINYINT(1), IN `DesignStyle` BIGINT, IN `SpaceType` BIGINT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT COALESCE(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * COALESCE(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_d_worksinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`WorksStatus` IS NULL OR t.`WorksStatus` = `WorksStatus`)
      AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`) AND (`DesignStyle` IS NULL OR t.`DesignStyle` = `DesignStyle`)
      AND (`SpaceType` IS NULL OR t.`SpaceType` = `SpaceType`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.*, c.`CustomerName` FROM t_d_worksinfo t
    LEFT JOIN t_e_customerinfo c ON c.`CustomerID` = t.`CustomerID`
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`WorksStatus` IS NULL OR t.`WorksStatus` = `WorksStatus`)
      AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`) AND (`DesignStyle` IS NULL OR t.`DesignStyle` = `DesignStyle`)
      AND (`SpaceType` IS NULL OR t.`SpaceType` = `SpaceType`)
    ORDER BY t.`ViewCount` DESC, t.`WorksID` DESC LIMIT v_size OFFSET v_skip;
END //

-- Remark "Code": the insert of a works whose WorksCode must be unique.
CREATE PROCEDURE InsertD_WorksInfoEntityForCode(IN `Address` TEXT, IN `AllowComments` TINYINT(1), IN `CollectCount` BIGINT, IN `CommentCount` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CurrentPrice` DECIMAL(19,4), IN `CustomerID` BIGINT, IN `DeepenDesigner` BIGINT, IN `DesignStyle` BIGINT, IN `DiquID` BIGINT, IN `IndustryType` BIGINT, IN `Integrity` DOUBLE, IN `IsDeleted` TINYINT(1), IN `IsRec` TINYINT(1), IN `IsShow` TINYINT(1), IN `MainUrl` TEXT, IN `OrderNo` VARCHAR(128), IN `ProjectBrief` TEXT, IN `ProjectName` VARCHAR(256), IN `Remark` TEXT, IN `SortNo` INT, IN `SpaceType` BIGINT, IN `TotalArea` DOUBLE, IN `TotalPrice` DECIMAL(19,4), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ViewBonus` BIGINT, IN `ViewCount` BIGINT, IN `WorksCode` VARCHAR(128), IN `WorksStatus` BIGINT, OUT `WorksID` BIGINT)
BEGIN
  IF EXISTS (SELECT 1 FROM t_d_worksinfo w WHERE w.`WorksCode` = `WorksCode`) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'WorksCode already exists';
  END IF;
  INSERT INTO t_d_worksinfo (`Address`, `AllowComments`, `CollectCount`, `CommentCount`, `CreateTime`, `CreatorID`, `CurrentPrice`, `CustomerID`, `DeepenDesigner`, `DesignStyle`, `DiquID`, `IndustryType`, `Integrity`, `IsDeleted`, `IsRec`, `IsShow`, `MainUrl`, `OrderNo`, `ProjectBrief`, `ProjectName`, `Remark`, `SortNo`, `SpaceType`, `TotalArea`, `TotalPrice`, `UpdateTime`, `UpdatorID`, `ViewBonus`, `ViewCount`, `WorksCode`, `WorksStatus`)
    VALUES (`Address`, `AllowComments`, `CollectCount`, `CommentCount`, `CreateTime`, `CreatorID`, `CurrentPrice`, `CustomerID`, `DeepenDesigner`, `DesignStyle`, `DiquID`, `IndustryType`, `Integrity`, `IsDeleted`, `IsRec`, `IsShow`, `MainUrl`, `OrderNo`, `ProjectBrief`, `ProjectName`, `Remark`, `SortNo`, `SpaceType`, `TotalArea`, `TotalPrice`, `UpdateTime`, `UpdatorID`, `ViewBonus`, `ViewCount`, `WorksCode`, `WorksStatus`);
  SET `WorksID` = LAST_INSERT_ID();
END //

-- Remark "name": a works by its ID or, failing that, by its name (ProjectName).
CREATE PROCEDURE GetD_WorksInfoEntityOrName(IN `WorksID` BIGINT, IN `ProjectName` VARCHAR(256))
BEGIN
  SELECT t.* FROM t_d_worksinfo t
    WHERE t.`WorksID` = `WorksID` OR (`WorksID` IS NULL AND t.`ProjectName` = `ProjectName`)
    ORDER BY t.`WorksID` LIMIT 1;
END //

-- Remark "Integrity": changes the completeness score of a works.
CREATE PROCEDURE UpdateD_WorksIntegrityByID(IN `WorksID` BIGINT, IN `Integrity` DOUBLE)
BEGIN
  UPDATE t_d_worksinfo t SET t.`Integrity` = `Integrity` WHERE t.`WorksID` = `WorksID`;
END //

-- Remark "update": changes the name and the space type of a works.
CREATE PROCEDURE UpdateD_WorksInfoByID(IN `WorksID` BIGINT, IN `ProjectName` VARCHAR(256), IN `SpaceType` BIGINT)
BEGIN
  UPDATE t_d_worksinfo t SET t.`ProjectName` = `ProjectName`, t.`SpaceType` = `SpaceType` WHERE t.`WorksID` = `WorksID`;
END //

-- Remark "ProjectBrief": changes the brief of a works.
CREATE PROCEDURE UpdateD_WorksInfoByWorksID(IN `WorksID` BIGINT, IN `ProjectBrief` TEXT)
BEGIN
  UPDATE t_d_worksinfo t SET t.`ProjectBrief` = `ProjectBrief` WHERE t.`WorksID` = `WorksID`;
END //

-- A MainUrl given (and none of the Remarks above): changes the main picture of a works.
CREATE PROCEDURE UpdateD_WorksInfoMainUrl(IN `WorksID` BIGINT, IN `MainUrl` TEXT)
BEGIN
  UPDATE t_d_worksinfo t SET t.`MainUrl` = `MainUrl` WHERE t.`WorksID` = `WorksID`;
END //

-- Remark "3" recommends a works, "4" withdraws the recommendation (IsRec); Remark is passed on.
CREATE PROCEDURE UpdateD_WorksInfoIsRecByWorksID(IN `WorksID` BIGINT, IN `Remark` TEXT)
BEGIN
  UPDATE t_d_worksinfo t SET t.`IsRec` = (`Remark` = '3') WHERE t.`WorksID` = `WorksID`;
END //

-- Every other update: puts a works on or off the shelf (WorksStatus).
CREATE PROCEDURE UpdateD_WorksInfoWorksStatusByWorksID(IN `WorksID` BIGINT, IN `WorksStatus` BIGINT)
BEGIN
  UPDATE t_d_worksinfo t SET t.`WorksStatus` = `WorksStatus` WHERE t.`WorksID` = `WorksID`;
END //

DELIMITER ;
