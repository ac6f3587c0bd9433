-- t_d_orderinfo: the table of D_OrderInfoEntity and the stored procedures that D_OrderInfoDBO can reach.

CREATE TABLE t_d_orderinfo (
  `BaseAmount` DECIMAL(19,4) NULL,
  `BusinessAmount` DECIMAL(19,4) NULL,
  `BusinessCatalog` BIGINT NULL,
  `BusinessStatus` BIGINT NULL,
  `BusinessType` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `DrawingUse` BIGINT NULL,
  `FinishDate` DATETIME NULL,
  `IsUrgent` TINYINT(1) NULL,
  `Num` BIGINT NULL,
  `OrderCode` VARCHAR(128) NULL,
  `OrderID` BIGINT NOT NULL AUTO_INCREMENT,
  `ProjectID` BIGINT NULL,
  `Remark` TEXT NULL,
  `Requirement` TEXT NULL,
  `SceneInfo` BIGINT NULL,
  `Seller` BIGINT NULL,
  `TransactionType` BIGINT NULL,
  `Unit` BIGINT NULL,
  `UpdateContent` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UpdatorType` BIGINT NULL,
  `UrgentFee` DECIMAL(19,4) NULL,
  PRIMARY KEY (`OrderID`)
);

DELIMITER //
CREATE PROCEDURE GetD_OrderInfoEntity(IN `OrderID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderinfo t WHERE t.`OrderID` = `OrderID`;
END //

CREATE PROCEDURE DeleteD_OrderInfoEntity(IN `OrderID` BIGINT)
BEGIN
  DELETE t FROM t_d_orderinfo t WHERE t.`OrderID` = `OrderID`;
END //

CREATE PROCEDURE InsertD_OrderInfoEntity(IN `BaseAmount` DECIMAL(19,4), IN `BusinessAmount` DECIMAL(19,4), IN `BusinessCatalog` BIGINT, IN `BusinessStatus` BIGINT, IN `BusinessType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DrawingUse` BIGINT, IN `FinishDate` DATETIME, IN `IsUrgent` TINYINT(1), IN `Num` BIGINT, IN `OrderCode` VARCHAR(128), IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `Requirement` TEXT, IN `SceneInfo` BIGINT, IN `Seller` BIGINT, IN `TransactionType` BIGINT, IN `Unit` BIGINT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `UrgentFee` DECIMAL(19,4), OUT `OrderID` BIGINT)
BEGIN
  INSERT INTO t_d_orderinfo (`BaseAmount`, `BusinessAmount`, `BusinessCatalog`, `BusinessStatus`, `BusinessType`, `CreateTime`, `CreatorID`, `CreatorType`, `DrawingUse`, `FinishDate`, `IsUrgent`, `Num`, `OrderCode`, `ProjectID`, `Remark`, `Requirement`, `SceneInfo`, `Seller`, `TransactionType`, `Unit`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `UrgentFee`)
    VALUES (`BaseAmount`, `BusinessAmount`, `BusinessCatalog`, `BusinessStatus`, `BusinessType`, `CreateTime`, `CreatorID`, `CreatorType`, `DrawingUse`, `FinishDate`, `IsUrgent`, `Num`, `OrderCode`, `ProjectID`, `Remark`, `Requirement`, `SceneInfo`, `Seller`, `TransactionType`, `Unit`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `UrgentFee`);
  SET `OrderID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_OrderInfoEntity(IN `BaseAmount` DECIMAL(19,4), IN `BusinessAmount` DECIMAL(19,4), IN `BusinessCatalog` BIGINT, IN `BusinessStatus` BIGINT, IN `BusinessType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DrawingUse` BIGINT, IN `FinishDate` DATETIME, IN `IsUrgent` TINYINT(1), IN `Num` BIGINT, IN `OrderCode` VARCHAR(128), IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `Requirement` TEXT, IN `SceneInfo` BIGINT, IN `Seller` BIGINT, IN `TransactionType` BIGINT, IN `Unit` BIGINT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `UrgentFee` DECIMAL(19,4), IN `OrderID` BIGINT)
BEGIN
  UPDATE t_d_orderinfo t SET t.`BaseAmount` = `BaseAmount`, t.`BusinessAmount` = `BusinessAmount`, t.`BusinessCatalog` = `BusinessCatalog`, t.`BusinessStatus` = `BusinessStatus`, t.`BusinessType` = `BusinessType`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`DrawingUse` = `DrawingUse`, t.`FinishDate` = `FinishDate`, t.`IsUrgent` = `IsUrgent`, t.`Num` = `Num`, t.`OrderCode` = `OrderCode`, t.`ProjectID` = `ProjectID`, t.`Remark` = `Remark`, t.`Requirement` = `Requirement`, t.`SceneInfo` = `SceneInfo`, t.`Seller` = `Seller`, t.`TransactionType` = `TransactionType`, t.`Unit` = `Unit`, t.`UpdateContent` = `UpdateContent`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`UpdatorType` = `UpdatorType`, t.`UrgentFee` = `UrgentFee`
    WHERE t.`OrderID` = `OrderID`;
END //

CREATE PROCEDURE GetD_OrderInfoCollection()
BEGIN
  SELECT t.* FROM t_d_orderinfo t ORDER BY t.`OrderID`;
END //

DELIMITER ;
