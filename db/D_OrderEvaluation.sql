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

DELIMITER ;
