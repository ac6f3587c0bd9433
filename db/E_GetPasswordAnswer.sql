-- t_e_getpasswordanswer: the table of E_GetPasswordAnswerEntity and the stored procedures that E_GetPasswordAnswerDBO can reach.

CREATE TABLE t_e_getpasswordanswer (
  `Answer` VARCHAR(256) NULL,
  `AnswerID` BIGINT NOT NULL AUTO_INCREMENT,
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `Keyword` TEXT NULL,
  `Question` TEXT NULL,
  `QuestionID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`AnswerID`)
);

DELIMITER //
CREATE PROCEDURE GetE_GetPasswordAnswerEntity(IN `AnswerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_getpasswordanswer t WHERE t.`AnswerID` = `AnswerID`;
END //

CREATE PROCEDURE DeleteE_GetPasswordAnswerEntity(IN `AnswerID` BIGINT)
BEGIN
  DELETE t FROM t_e_getpasswordanswer t WHERE t.`AnswerID` = `AnswerID`;
END //

CREATE PROCEDURE InsertE_GetPasswordAnswerEntity(IN `Answer` VARCHAR(256), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `Keyword` TEXT, IN `Question` TEXT, IN `QuestionID` BIGINT, IN `Remark` TEXT, OUT `AnswerID` BIGINT)
BEGIN
  INSERT INTO t_e_getpasswordanswer (`Answer`, `Code`, `CreateTime`, `CreatorID`, `CustomerID`, `Keyword`, `Question`, `QuestionID`, `Remark`)
    VALUES (`Answer`, `Code`, `CreateTime`, `CreatorID`, `CustomerID`, `Keyword`, `Question`, `QuestionID`, `Remark`);
  SET `AnswerID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_GetPasswordAnswerEntity(IN `Answer` VARCHAR(256), IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `Keyword` TEXT, IN `Question` TEXT, IN `QuestionID` BIGINT, IN `Remark` TEXT, IN `AnswerID` BIGINT)
BEGIN
  UPDATE t_e_getpasswordanswer t SET t.`Answer` = `Answer`, t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`Keyword` = `Keyword`, t.`Question` = `Question`, t.`QuestionID` = `QuestionID`, t.`Remark` = `Remark`
    WHERE t.`AnswerID` = `AnswerID`;
END //

CREATE PROCEDURE GetE_GetPasswordAnswerCollection(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_getpasswordanswer t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`)
    ORDER BY t.`AnswerID`;
END //

DELIMITER ;
