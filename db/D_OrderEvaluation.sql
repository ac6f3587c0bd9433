-- t_d_orderevaluation: the table of D_OrderEvaluationEntity and the stored procedures that D_OrderEvaluationDBO can reach.

CREATE TABLE t_d_orderevaluation (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `EvaluationCode` VARCHAR(128) NULL,
  `EvaluationDesc` TEXT NULL,
  `EvaluationID` BIGINT NOT NULL AUTO_INCREMENT,
  `EvaluationObject` BIGINT NULL,
  `EvaluationObjectType` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `OrderID` BIGINT NULL,
  `ParentID` BIGINT NULL,
  PRIMARY KEY (`EvaluationID`)
);

DELIMITER //
CREATE PROCEDURE GetD_OrderEvaluationEntity(IN `EvaluationID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderevaluation t WHERE t.`EvaluationID` = `EvaluationID`;
END //

CREATE PROCEDURE DeleteD_OrderEvaluationEntity(IN `EvaluationID` BIGINT)
BEGIN
  DELETE t FROM t_d_orderevaluation t WHERE t.`EvaluationID` = `EvaluationID`;
END //

CREATE PROCEDURE UpdateD_OrderEvaluationEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EvaluationCode` VARCHAR(128), IN `EvaluationDesc` TEXT, IN `EvaluationObject` BIGINT, IN `EvaluationObjectType` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `OrderID` BIGINT, IN `ParentID` BIGINT, IN `EvaluationID` BIGINT)
BEGIN
  UPDATE t_d_orderevaluation t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`EvaluationCode` = `EvaluationCode`, t.`EvaluationDesc` = `EvaluationDesc`, t.`EvaluationObject` = `EvaluationObject`, t.`EvaluationObjectType` = `EvaluationObjectType`, t.`IsDeleted` = `IsDeleted`, t.`IsShow` = `IsShow`, t.`OrderID` = `OrderID`, t.`ParentID` = `ParentID`
    WHERE t.`EvaluationID` = `EvaluationID`;
END //

CREATE PROCEDURE GetD_OrderEvaluationCollection()
BEGIN
  SELECT t.* FROM t_d_orderevaluation t ORDER BY t.`EvaluationID`;
END //

-- The DBO's insert: an evaluation without a code gets one made from its new key.
CREATE PROCEDURE InsertD_OrderEvaluationEntityForCode(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, INOUT `EvaluationCode` VARCHAR(128), IN `EvaluationDesc` TEXT, IN `EvaluationObject` BIGINT, IN `EvaluationObjectType` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `OrderID` BIGINT, IN `ParentID` BIGINT, OUT `EvaluationID` BIGINT)
BEGIN
  INSERT INTO t_d_orderevaluation (`CreateTime`, `CreatorID`, `CreatorType`, `EvaluationCode`, `EvaluationDesc`, `EvaluationObject`, `EvaluationObjectType`, `IsDeleted`, `IsShow`, `OrderID`, `ParentID`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `EvaluationCode`, `EvaluationDesc`, `EvaluationObject`, `EvaluationObjectType`, `IsDeleted`, `IsShow`, `OrderID`, `ParentID`);
  SET `EvaluationID` = LAST_INSERT_ID();
  IF `EvaluationCode` IS NULL OR `EvaluationCode` = '' THEN
    SET `EvaluationCode` = CONCAT('PJ', DATE_FORMAT(NOW(), '%Y%m%d'), LPAD(`EvaluationID`, 6, '0'));
    UPDATE t_d_orderevaluation t SET t.`EvaluationCode` = `EvaluationCode` WHERE t.`EvaluationID` = `EvaluationID`;
  END IF;
END //

-- One page of evaluations, newest first, with optional filters.
CREATE PROCEDURE GetD_OrderEvaluationCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `OrderID` BIGINT, IN `CreatorID` BIGINT, IN `EvaluationObject` BIGINT, IN `EvaluationObjectType` BIGINT, IN `ParentID` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT COALESCE(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * COALESCE(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_d_orderevaluation t
    WHERE (`OrderID` IS NULL OR t.`OrderID` = `OrderID`) AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`)
      AND (`EvaluationObject` IS NULL OR t.`EvaluationObject` = `EvaluationObject`)
      AND (`EvaluationObjectType` IS NULL OR t.`EvaluationObjectType` = `EvaluationObjectType`)
      AND (`ParentID` IS NULL OR t.`ParentID` = `ParentID`) AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`)
      AND (`IsShow` IS NULL OR t.`IsShow` = `IsShow`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_d_orderevaluation t
    WHERE (`OrderID` IS NULL OR t.`OrderID` = `OrderID`) AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`)
      AND (`EvaluationObject` IS NULL OR t.`EvaluationObject` = `EvaluationObject`)
      AND (`EvaluationObjectType` IS NULL OR t.`EvaluationObjectType` = `EvaluationObjectType`)
      AND (`ParentID` IS NULL OR t.`ParentID` = `ParentID`) AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`)
      AND (`IsShow` IS NULL OR t.`IsShow` = `IsShow`)
    ORDER BY t.`EvaluationID` DESC LIMIT v_size OFFSET v_skip;
END //

DELIMITER ;
