-- t_s_menulist: the table of S_MenuListEntity and the stored procedures that S_MenuListDBO can reach.

CREATE TABLE t_s_menulist (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsChild` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `LinkTarget` VARCHAR(128) NULL,
  `MenuCode` VARCHAR(128) NULL,
  `MenuDesc` TEXT NULL,
  `MenuIcon` TEXT NULL,
  `MenuID` BIGINT NOT NULL AUTO_INCREMENT,
  `MenuName` VARCHAR(256) NULL,
  `MenuUrl` TEXT NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  `TreeCode` VARCHAR(128) NULL,
  `TreeLevel` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`MenuID`)
);

DELIMITER //
CREATE PROCEDURE GetS_MenuListEntity(IN `MenuID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_menulist t WHERE t.`MenuID` = `MenuID`;
END //

CREATE PROCEDURE DeleteS_MenuListEntity(IN `MenuID` BIGINT)
BEGIN
  DELETE t FROM t_s_menulist t WHERE t.`MenuID` = `MenuID`;
END //

CREATE PROCEDURE InsertS_MenuListEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsChild` TINYINT(1), IN `IsShow` TINYINT(1), IN `LinkTarget` VARCHAR(128), IN `MenuCode` VARCHAR(128), IN `MenuDesc` TEXT, IN `MenuIcon` TEXT, IN `MenuName` VARCHAR(256), IN `MenuUrl` TEXT, IN `ParentID` BIGINT, IN `Remark` TEXT, IN `TreeCode` VARCHAR(128), IN `TreeLevel` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `MenuID` BIGINT)
BEGIN
  INSERT INTO t_s_menulist (`CreateTime`, `CreatorID`, `IsChild`, `IsShow`, `LinkTarget`, `MenuCode`, `MenuDesc`, `MenuIcon`, `MenuName`, `MenuUrl`, `ParentID`, `Remark`, `TreeCode`, `TreeLevel`, `UpdateTime`, `UpdatorID`)
    VALUES (`CreateTime`, `CreatorID`, `IsChild`, `IsShow`, `LinkTarget`, `MenuCode`, `MenuDesc`, `MenuIcon`, `MenuName`, `MenuUrl`, `ParentID`, `Remark`, `TreeCode`, `TreeLevel`, `UpdateTime`, `UpdatorID`);
  SET `MenuID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateS_MenuListEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsChild` TINYINT(1), IN `IsShow` TINYINT(1), IN `LinkTarget` VARCHAR(128), IN `MenuCode` VARCHAR(128), IN `MenuDesc` TEXT, IN `MenuIcon` TEXT, IN `MenuName` VARCHAR(256), IN `MenuUrl` TEXT, IN `ParentID` BIGINT, IN `Remark` TEXT, IN `TreeCode` VARCHAR(128), IN `TreeLevel` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `MenuID` BIGINT)
BEGIN
  UPDATE t_s_menulist t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IsChild` = `IsChild`, t.`IsShow` = `IsShow`, t.`LinkTarget` = `LinkTarget`, t.`MenuCode` = `MenuCode`, t.`MenuDesc` = `MenuDesc`, t.`MenuIcon` = `MenuIcon`, t.`MenuName` = `MenuName`, t.`MenuUrl` = `MenuUrl`, t.`ParentID` = `ParentID`, t.`Remark` = `Remark`, t.`TreeCode` = `TreeCode`, t.`TreeLevel` = `TreeLevel`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`MenuID` = `MenuID`;
END //

CREATE PROCEDURE GetS_MenuListCollection()
BEGIN
  SELECT t.* FROM t_s_menulist t ORDER BY t.`MenuID`;
END //

CREATE PROCEDURE GetS_MenuListByParentID(IN `ParentID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_menulist t WHERE t.`ParentID` = `ParentID` ORDER BY t.`TreeCode`, t.`MenuID`;
END //

CREATE PROCEDURE GetS_MenuListCollectionForRecursion(IN `ID` BIGINT)
BEGIN
  WITH RECURSIVE tree AS (
    SELECT m.`MenuID` FROM t_s_menulist m WHERE m.`MenuID` = `ID`
    UNION ALL
    SELECT c.`MenuID` FROM t_s_menulist c JOIN tree ON c.`ParentID` = tree.`MenuID`)
  SELECT t.* FROM t_s_menulist t JOIN tree ON t.`MenuID` = tree.`MenuID` ORDER BY t.`TreeCode`, t.`MenuID`;
END //

DELIMITER ;
