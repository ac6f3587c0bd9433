-- t_d_projectdeliverinfo: the table of D_ProjectDeliverInfoEntity and the stored procedures that D_ProjectDeliverInfoDBO can reach.

CREATE TABLE t_d_projectdeliverinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DeliverCode` VARCHAR(128) NULL,
  `DeliverDesc` TEXT NULL,
  `DeliverID` BIGINT NOT NULL AUTO_INCREMENT,
  `ExpressID` BIGINT NULL,
  `ExpressNo` VARCHAR(128) NULL,
  `ProjectID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DeliverID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectDeliverInfoEntity(IN `DeliverID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectdeliverinfo t WHERE t.`DeliverID` = `DeliverID`;
END //

CREATE PROCEDURE DeleteD_ProjectDeliverInfoEntity(IN `DeliverID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectdeliverinfo t WHERE t.`DeliverID` = `DeliverID`;
END //

CREATE PROCEDURE InsertD_ProjectDeliverInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DeliverCode` VARCHAR(128), IN `DeliverDesc` TEXT, IN `ExpressID` BIGINT, IN `ExpressNo` VARCHAR(128), IN `ProjectID` BIGINT, IN `Remark` TEXT, OUT `DeliverID` BIGINT)
BEGIN
  INSERT INTO t_d_projectdeliverinfo (`CreateTime`, `CreatorID`, `DeliverCode`, `DeliverDesc`, `ExpressID`, `ExpressNo`, `ProjectID`, `Remark`)
    VALUES (`CreateTime`, `CreatorID`, `DeliverCode`, `DeliverDesc`, `ExpressID`, `ExpressNo`, `ProjectID`, `Remark`);
  SET `DeliverID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectDeliverInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DeliverCode` VARCHAR(128), IN `DeliverDesc` TEXT, IN `ExpressID` BIGINT, IN `ExpressNo` VARCHAR(128), IN `ProjectID` BIGINT, IN `Remark` TEXT, IN `DeliverID` BIGINT)
BEGIN
  UPDATE t_d_projectdeliverinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DeliverCode` = `DeliverCode`, t.`DeliverDesc` = `DeliverDesc`, t.`ExpressID` = `ExpressID`, t.`ExpressNo` = `ExpressNo`, t.`ProjectID` = `ProjectID`, t.`Remark` = `Remark`
    WHERE t.`DeliverID` = `DeliverID`;
END //

CREATE PROCEDURE GetD_ProjectDeliverInfoCollection(IN `ProjectID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectdeliverinfo t
    WHERE (`ProjectID` IS NULL OR t.`ProjectID` = `ProjectID`)
    ORDER BY t.`DeliverID`;
END //

DELIMITER ;
