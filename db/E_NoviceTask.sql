-- t_e_novicetask: the table of E_NoviceTaskEntity and the stored procedures that E_NoviceTaskDBO can reach.

CREATE TABLE t_e_novicetask (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `IsFinished` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `TaskCatalog` VARCHAR(128) NULL,
  `TaskCode` VARCHAR(128) NULL,
  `TaskID` BIGINT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`TaskID`)
);

DELIMITER //
CREATE PROCEDURE GetE_NoviceTaskEntity(IN `TaskID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_novicetask t WHERE t.`TaskID` = `TaskID`;
END //

CREATE PROCEDURE DeleteE_NoviceTaskEntity(IN `TaskID` BIGINT)
BEGIN
  DELETE t FROM t_e_novicetask t WHERE t.`TaskID` = `TaskID`;
END //

CREATE PROCEDURE InsertE_NoviceTaskEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsFinished` TINYINT(1), IN `Remark` TEXT, IN `TaskCatalog` VARCHAR(128), IN `TaskCode` VARCHAR(128), OUT `TaskID` BIGINT)
BEGIN
  INSERT INTO t_e_novicetask (`CreateTime`, `CreatorID`, `CustomerID`, `IsFinished`, `Remark`, `TaskCatalog`, `TaskCode`)
    VALUES (`CreateTime`, `CreatorID`, `CustomerID`, `IsFinished`, `Remark`, `TaskCatalog`, `TaskCode`);
  SET `TaskID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_NoviceTaskEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `IsFinished` TINYINT(1), IN `Remark` TEXT, IN `TaskCatalog` VARCHAR(128), IN `TaskCode` VARCHAR(128), IN `TaskID` BIGINT)
BEGIN
  UPDATE t_e_novicetask t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`IsFinished` = `IsFinished`, t.`Remark` = `Remark`, t.`TaskCatalog` = `TaskCatalog`, t.`TaskCode` = `TaskCode`
    WHERE t.`TaskID` = `TaskID`;
END //

CREATE PROCEDURE GetE_NoviceTaskCollection(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_novicetask t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`)
    ORDER BY t.`TaskID`;
END //

DELIMITER ;
