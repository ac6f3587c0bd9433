-- t_e_worklist: the table of E_WorkListEntity and the stored procedures that E_WorkListDBO can reach.

CREATE TABLE t_e_worklist (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `IsShow` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `WorkCode` VARCHAR(128) NULL,
  `WorkDesc` TEXT NULL,
  `WorkID` BIGINT NOT NULL AUTO_INCREMENT,
  `WorkName` VARCHAR(256) NULL,
  PRIMARY KEY (`WorkID`)
);

DELIMITER //
CREATE PROCEDURE GetE_WorkListEntity(IN `WorkID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_worklist t WHERE t.`WorkID` = `WorkID`;
END //

CREATE PROCEDURE DeleteE_WorkListEntity(IN `WorkID` BIGINT)
BEGIN
  DELETE t FROM t_e_worklist t WHERE t.`WorkID` = `WorkID`;
END //

CREATE PROCEDURE InsertE_WorkListEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorkCode` VARCHAR(128), IN `WorkDesc` TEXT, IN `WorkName` VARCHAR(256), OUT `WorkID` BIGINT)
BEGIN
  INSERT INTO t_e_worklist (`CreateTime`, `CreatorID`, `CustomerID`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`, `WorkCode`, `WorkDesc`, `WorkName`)
    VALUES (`CreateTime`, `CreatorID`, `CustomerID`, `IsShow`, `Remark`, `UpdateTime`, `UpdatorID`, `WorkCode`, `WorkDesc`, `WorkName`);
  SET `WorkID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_WorkListEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorkCode` VARCHAR(128), IN `WorkDesc` TEXT, IN `WorkName` VARCHAR(256), IN `WorkID` BIGINT)
BEGIN
  UPDATE t_e_worklist t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`IsShow` = `IsShow`, t.`Remark` = `Remark`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`WorkCode` = `WorkCode`, t.`WorkDesc` = `WorkDesc`, t.`WorkName` = `WorkName`
    WHERE t.`WorkID` = `WorkID`;
END //

CREATE PROCEDURE GetE_WorkListCollection(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_worklist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`)
    ORDER BY t.`WorkID`;
END //

-- First work list of a customer (GetByField, entity without WorkID).
CREATE PROCEDURE GetE_WorkListEntityByCID(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_worklist t WHERE t.`CustomerID` = `CustomerID` ORDER BY t.`WorkID` LIMIT 1;
END //

-- Work lists of a customer changed (GetByField, entity without WorkID): the fields given (not NULL)
-- are written, the others kept.
CREATE PROCEDURE UpdateE_WorkListEntityByCID(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsShow` TINYINT(1), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorkCode` VARCHAR(128), IN `WorkDesc` TEXT, IN `WorkName` VARCHAR(256))
BEGIN
  UPDATE t_e_worklist t SET t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`), t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`IsShow` = COALESCE(`IsShow`, t.`IsShow`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`), t.`UpdatorID` = COALESCE(`UpdatorID`, t.`UpdatorID`), t.`WorkCode` = COALESCE(`WorkCode`, t.`WorkCode`), t.`WorkDesc` = COALESCE(`WorkDesc`, t.`WorkDesc`), t.`WorkName` = COALESCE(`WorkName`, t.`WorkName`)
    WHERE t.`CustomerID` = `CustomerID`;
END //

DELIMITER ;
