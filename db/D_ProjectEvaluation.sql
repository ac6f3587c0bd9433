-- t_d_projectevaluation: the table of D_ProjectEvaluationEntity and the stored procedures that D_ProjectEvaluationDBO can reach.

CREATE TABLE t_d_projectevaluation (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `EvaluationCatalog` BIGINT NULL,
  `EvaluationCode` VARCHAR(128) NULL,
  `EvaluationDesc` TEXT NULL,
  `EvaluationID` BIGINT NOT NULL AUTO_INCREMENT,
  `EvaluationObject` BIGINT NULL,
  `EvaluationObjectType` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `ProjectID` BIGINT NULL,
  `Star` INT NULL,
  PRIMARY KEY (`EvaluationID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectEvaluationEntity(IN `EvaluationID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectevaluation t WHERE t.`EvaluationID` = `EvaluationID`;
END //

CREATE PROCEDURE DeleteD_ProjectEvaluationEntity(IN `EvaluationID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectevaluation t WHERE t.`EvaluationID` = `EvaluationID`;
END //

CREATE PROCEDURE InsertD_ProjectEvaluationEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EvaluationCatalog` BIGINT, IN `EvaluationCode` VARCHAR(128), IN `EvaluationDesc` TEXT, IN `EvaluationObject` BIGINT, IN `EvaluationObjectType` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `ProjectID` BIGINT, IN `Star` INT, OUT `EvaluationID` BIGINT)
BEGIN
  INSERT INTO t_d_projectevaluation (`CreateTime`, `CreatorID`, `CreatorType`, `EvaluationCatalog`, `EvaluationCode`, `EvaluationDesc`, `EvaluationObject`, `EvaluationObjectType`, `IsDeleted`, `IsShow`, `ProjectID`, `Star`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `EvaluationCatalog`, `EvaluationCode`, `EvaluationDesc`, `EvaluationObject`, `EvaluationObjectType`, `IsDeleted`, `IsShow`, `ProjectID`, `Star`);
  SET `EvaluationID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectEvaluationEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EvaluationCatalog` BIGINT, IN `EvaluationCode` VARCHAR(128), IN `EvaluationDesc` TEXT, IN `EvaluationObject` BIGINT, IN `EvaluationObjectType` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `ProjectID` BIGINT, IN `Star` INT, IN `EvaluationID` BIGINT)
BEGIN
  UPDATE t_d_projectevaluation t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`EvaluationCatalog` = `EvaluationCatalog`, t.`EvaluationCode` = `EvaluationCode`, t.`EvaluationDesc` = `EvaluationDesc`, t.`EvaluationObject` = `EvaluationObject`, t.`EvaluationObjectType` = `EvaluationObjectType`, t.`IsDeleted` = `IsDeleted`, t.`IsShow` = `IsShow`, t.`ProjectID` = `ProjectID`, t.`Star` = `Star`
    WHERE t.`EvaluationID` = `EvaluationID`;
END //

CREATE PROCEDURE GetD_ProjectEvaluationCollection(IN `ProjectID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectevaluation t
    WHERE (`ProjectID` IS NULL OR t.`ProjectID` = `ProjectID`)
    ORDER BY t.`EvaluationID`;
END //

DELIMITER ;
