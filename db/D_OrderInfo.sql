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

-- One page of orders, newest first; CreatorID, Seller, BusinessStatus and BusinessType filter it.
CREATE PROCEDURE GetD_OrderInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CreatorID` BIGINT, IN `Seller` BIGINT, IN `BusinessStatus` BIGINT, IN `BusinessType` BIGINT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT COALESCE(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * COALESCE(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_d_orderinfo t
    WHERE (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`) AND (`Seller` IS NULL OR t.`Seller` = `Seller`)
      AND (`BusinessStatus` IS NULL OR t.`BusinessStatus` = `BusinessStatus`) AND (`BusinessType` IS NULL OR t.`BusinessType` = `BusinessType`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_d_orderinfo t
    WHERE (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`) AND (`Seller` IS NULL OR t.`Seller` = `Seller`)
      AND (`BusinessStatus` IS NULL OR t.`BusinessStatus` = `BusinessStatus`) AND (`BusinessType` IS NULL OR t.`BusinessType` = `BusinessType`)
    ORDER BY t.`OrderID` DESC LIMIT v_size OFFSET v_skip;
END //

-- The orders of a buyer (CreatorID) or of a seller (Seller), optionally in one BusinessStatus, newest first.
CREATE PROCEDURE GetD_OrderInfoCollectionForStatus(IN `CreatorID` BIGINT, IN `Seller` BIGINT, IN `BusinessStatus` BIGINT, IN `BusinessType` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderinfo t
    WHERE (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`) AND (`Seller` IS NULL OR t.`Seller` = `Seller`)
      AND (`BusinessStatus` IS NULL OR t.`BusinessStatus` = `BusinessStatus`) AND (`BusinessType` IS NULL OR t.`BusinessType` = `BusinessType`)
    ORDER BY t.`OrderID` DESC;
END //

-- The DBO's insert for Remark "Code": the order gets a code made from its new key.
CREATE PROCEDURE InsertD_OrderInfoEntityForCode(IN `BaseAmount` DECIMAL(19,4), IN `BusinessAmount` DECIMAL(19,4), IN `BusinessCatalog` BIGINT, IN `BusinessStatus` BIGINT, IN `BusinessType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DrawingUse` BIGINT, IN `FinishDate` DATETIME, IN `IsUrgent` TINYINT(1), IN `Num` BIGINT, INOUT `OrderCode` VARCHAR(128), IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `Requirement` TEXT, IN `SceneInfo` BIGINT, IN `Seller` BIGINT, IN `TransactionType` BIGINT, IN `Unit` BIGINT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `UrgentFee` DECIMAL(19,4), OUT `OrderID` BIGINT)
BEGIN
  INSERT INTO t_d_orderinfo (`BaseAmount`, `BusinessAmount`, `BusinessCatalog`, `BusinessStatus`, `BusinessType`, `CreateTime`, `CreatorID`, `CreatorType`, `DrawingUse`, `FinishDate`, `IsUrgent`, `Num`, `OrderCode`, `ProjectID`, `Remark`, `Requirement`, `SceneInfo`, `Seller`, `TransactionType`, `Unit`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `UrgentFee`)
    VALUES (`BaseAmount`, `BusinessAmount`, `BusinessCatalog`, `BusinessStatus`, `BusinessType`, `CreateTime`, `CreatorID`, `CreatorType`, `DrawingUse`, `FinishDate`, `IsUrgent`, `Num`, `OrderCode`, `ProjectID`, `Remark`, `Requirement`, `SceneInfo`, `Seller`, `TransactionType`, `Unit`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `UrgentFee`);
  SET `OrderID` = LAST_INSERT_ID();
  SET `OrderCode` = CONCAT('DD', DATE_FORMAT(NOW(), '%Y%m%d'), LPAD(`OrderID`, 6, '0'));
  UPDATE t_d_orderinfo t SET t.`OrderCode` = `OrderCode` WHERE t.`OrderID` = `OrderID`;
END //

-- The DBO's update for Remark "ForPay": records the payment (status, amount, transaction type and
-- who/when); a field left NULL keeps its stored value.
CREATE PROCEDURE UpdateD_OrderInfoEntityForPay(IN `OrderID` BIGINT, IN `BusinessStatus` BIGINT, IN `BusinessAmount` DECIMAL(19,4), IN `TransactionType` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT)
BEGIN
  UPDATE t_d_orderinfo t SET t.`BusinessStatus` = COALESCE(`BusinessStatus`, t.`BusinessStatus`),
      t.`BusinessAmount` = COALESCE(`BusinessAmount`, t.`BusinessAmount`), t.`TransactionType` = COALESCE(`TransactionType`, t.`TransactionType`),
      t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`),
      t.`UpdatorType` = COALESCE(`UpdatorType`, t.`UpdatorType`)
    WHERE t.`OrderID` = `OrderID`;
END //

-- The DBO's update for any other Remark: changes only the fields that the entity gives
-- (NULL keeps the stored value); Remark is stored as given.
CREATE PROCEDURE UpdateD_OrderInfoEntityByField(IN `BaseAmount` DECIMAL(19,4), IN `BusinessAmount` DECIMAL(19,4), IN `BusinessCatalog` BIGINT, IN `BusinessStatus` BIGINT, IN `BusinessType` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DrawingUse` BIGINT, IN `FinishDate` DATETIME, IN `IsUrgent` TINYINT(1), IN `Num` BIGINT, IN `OrderCode` VARCHAR(128), IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `Requirement` TEXT, IN `SceneInfo` BIGINT, IN `Seller` BIGINT, IN `TransactionType` BIGINT, IN `Unit` BIGINT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `UrgentFee` DECIMAL(19,4), IN `OrderID` BIGINT)
BEGIN
  UPDATE t_d_orderinfo t SET t.`BaseAmount` = COALESCE(`BaseAmount`, t.`BaseAmount`), t.`BusinessAmount` = COALESCE(`BusinessAmount`, t.`BusinessAmount`), t.`BusinessCatalog` = COALESCE(`BusinessCatalog`, t.`BusinessCatalog`), t.`BusinessStatus` = COALESCE(`BusinessStatus`, t.`BusinessStatus`), t.`BusinessType` = COALESCE(`BusinessType`, t.`BusinessType`), t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`), t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`CreatorType` = COALESCE(`CreatorType`, t.`CreatorType`), t.`DrawingUse` = COALESCE(`DrawingUse`, t.`DrawingUse`), t.`FinishDate` = COALESCE(`FinishDate`, t.`FinishDate`), t.`IsUrgent` = COALESCE(`IsUrgent`, t.`IsUrgent`), t.`Num` = COALESCE(`Num`, t.`Num`), t.`OrderCode` = COALESCE(`OrderCode`, t.`OrderCode`), t.`ProjectID` = COALESCE(`ProjectID`, t.`ProjectID`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`Requirement` = COALESCE(`Requirement`, t.`Requirement`), t.`SceneInfo` = COALESCE(`SceneInfo`, t.`SceneInfo`), t.`Seller` = COALESCE(`Seller`, t.`Seller`), t.`TransactionType` = COALESCE(`TransactionType`, t.`TransactionType`), t.`Unit` = COALESCE(`Unit`, t.`Unit`), t.`UpdateContent` = COALESCE(`UpdateContent`, t.`UpdateContent`), t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`), t.`UpdatorType` = COALESCE(`UpdatorType`, t.`UpdatorType`), t.`UrgentFee` = COALESCE(`UrgentFee`, t.`UrgentFee`)
    WHERE t.`OrderID` = `OrderID`;
END //

-- The DBO's read when OrderCode and Requirement are both given: the order with that code and
-- requirement text.
CREATE PROCEDURE GetD_OrderInfoEntityByCardNoAndOrderCode(IN `OrderCode` VARCHAR(128), IN `Requirement` TEXT)
BEGIN
  SELECT t.* FROM t_d_orderinfo t WHERE t.`OrderCode` = `OrderCode` AND t.`Requirement` = `Requirement`
    ORDER BY t.`OrderID` DESC LIMIT 1;
END //

DELIMITER ;
