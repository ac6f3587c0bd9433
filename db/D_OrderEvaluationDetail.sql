-- t_d_orderevaluationdetail: the table of D_OrderEvaluationDetailEntity and the stored procedures that D_OrderEvaluationDetailDBO can reach.

CREATE TABLE t_d_orderevaluationdetail (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `DetailCode` VARCHAR(128) NULL,
  `DetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `EvaluationCatalog` BIGINT NULL,
  `EvaluationID` BIGINT NULL,
  `Star` DOUBLE NULL,
  PRIMARY KEY (`DetailID`)
);

DELIMITER //
CREATE PROCEDURE GetD_OrderEvaluationDetailEntity(IN `DetailID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderevaluationdetail t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE DeleteD_OrderEvaluationDetailEntity(IN `DetailID` BIGINT)
BEGIN
  DELETE t FROM t_d_orderevaluationdetail t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE InsertD_OrderEvaluationDetailEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DetailCode` VARCHAR(128), IN `EvaluationCatalog` BIGINT, IN `EvaluationID` BIGINT, IN `Star` DOUBLE, OUT `DetailID` BIGINT)
BEGIN
  INSERT INTO t_d_orderevaluationdetail (`CreateTime`, `CreatorID`, `CreatorType`, `DetailCode`, `EvaluationCatalog`, `EvaluationID`, `Star`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `DetailCode`, `EvaluationCatalog`, `EvaluationID`, `Star`);
  SET `DetailID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_OrderEvaluationDetailEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DetailCode` VARCHAR(128), IN `EvaluationCatalog` BIGINT, IN `EvaluationID` BIGINT, IN `Star` DOUBLE, IN `DetailID` BIGINT)
BEGIN
  UPDATE t_d_orderevaluationdetail t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`DetailCode` = `DetailCode`, t.`EvaluationCatalog` = `EvaluationCatalog`, t.`EvaluationID` = `EvaluationID`, t.`Star` = `Star`
    WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE GetD_OrderEvaluationDetailCollection()
BEGIN
  SELECT t.* FROM t_d_orderevaluationdetail t ORDER BY t.`DetailID`;
END //

-- The details (one star rating per catalog) of one evaluation.
CREATE PROCEDURE GetD_OrderEvaluationDetailByEvaluationID(IN `EvaluationID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_orderevaluationdetail t WHERE t.`EvaluationID` = `EvaluationID`
    ORDER BY t.`EvaluationCatalog`, t.`DetailID`;
END //

DELIMITER ;
