-- t_d_orderdeliverinfo: the table of D_OrderDeliverInfoEntity and the stored procedures that D_OrderDeliverInfoDBO can reach.

CREATE TABLE t_d_orderdeliverinfo (
  `Consignee` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DeliverCode` VARCHAR(128) NULL,
  `DeliverDesc` TEXT NULL,
  `DeliverID` BIGINT NOT NULL AUTO_INCREMENT,
  `DeliverType` BIGINT NULL,
  `ExpressID` BIGINT NULL,
  `ExpressNo` VARCHAR(128) NULL,
  `OrderID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DeliverID`)
);

DELIMITER //
CREATE PROCEDURE GetD_OrderDeliverInfoEntity(IN `DeliverID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderdeliverinfo t WHERE t.`DeliverID` = `DeliverID`;
END //

CREATE PROCEDURE DeleteD_OrderDeliverInfoEntity(IN `DeliverID` BIGINT)
BEGIN
  DELETE t FROM t_d_orderdeliverinfo t WHERE t.`DeliverID` = `DeliverID`;
END //

CREATE PROCEDURE InsertD_OrderDeliverInfoEntity(IN `Consignee` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DeliverCode` VARCHAR(128), IN `DeliverDesc` TEXT, IN `DeliverType` BIGINT, IN `ExpressID` BIGINT, IN `ExpressNo` VARCHAR(128), IN `OrderID` BIGINT, IN `Remark` TEXT, OUT `DeliverID` BIGINT)
BEGIN
  INSERT INTO t_d_orderdeliverinfo (`Consignee`, `CreateTime`, `CreatorID`, `DeliverCode`, `DeliverDesc`, `DeliverType`, `ExpressID`, `ExpressNo`, `OrderID`, `Remark`)
    VALUES (`Consignee`, `CreateTime`, `CreatorID`, `DeliverCode`, `DeliverDesc`, `DeliverType`, `ExpressID`, `ExpressNo`, `OrderID`, `Remark`);
  SET `DeliverID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_OrderDeliverInfoEntity(IN `Consignee` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DeliverCode` VARCHAR(128), IN `DeliverDesc` TEXT, IN `DeliverType` BIGINT, IN `ExpressID` BIGINT, IN `ExpressNo` VARCHAR(128), IN `OrderID` BIGINT, IN `Remark` TEXT, IN `DeliverID` BIGINT)
BEGIN
  UPDATE t_d_orderdeliverinfo t SET t.`Consignee` = `Consignee`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DeliverCode` = `DeliverCode`, t.`DeliverDesc` = `DeliverDesc`, t.`DeliverType` = `DeliverType`, t.`ExpressID` = `ExpressID`, t.`ExpressNo` = `ExpressNo`, t.`OrderID` = `OrderID`, t.`Remark` = `Remark`
    WHERE t.`DeliverID` = `DeliverID`;
END //

CREATE PROCEDURE GetD_OrderDeliverInfoCollection()
BEGIN
  SELECT t.* FROM t_d_orderdeliverinfo t ORDER BY t.`DeliverID`;
END //

DELIMITER ;
