-- t_e_questionforforget: the table of E_QuestionForForgetEntity and the stored procedures that E_QuestionForForgetDBO can reach.

CREATE TABLE t_e_questionforforget (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Keyword` TEXT NULL,
  `Question` VARCHAR(256) NULL,
  `QuestionID` BIGINT NOT NULL AUTO_INCREMENT,
  `Remark` TEXT NULL,
  PRIMARY KEY (`QuestionID`)
);

DELIMITER //
CREATE PROCEDURE GetE_QuestionForForgetEntity(IN `QuestionID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_questionforforget t WHERE t.`QuestionID` = `QuestionID`;
END //

CREATE PROCEDURE DeleteE_QuestionForForgetEntity(IN `QuestionID` BIGINT)
BEGIN
  DELETE t FROM t_e_questionforforget t WHERE t.`QuestionID` = `QuestionID`;
END //

CREATE PROCEDURE InsertE_QuestionForForgetEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Keyword` TEXT, IN `Question` VARCHAR(256), IN `Remark` TEXT, OUT `QuestionID` BIGINT)
BEGIN
  INSERT INTO t_e_questionforforget (`Code`, `CreateTime`, `CreatorID`, `Keyword`, `Question`, `Remark`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `Keyword`, `Question`, `Remark`);
  SET `QuestionID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_QuestionForForgetEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Keyword` TEXT, IN `Question` VARCHAR(256), IN `Remark` TEXT, IN `QuestionID` BIGINT)
BEGIN
  UPDATE t_e_questionforforget t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`Keyword` = `Keyword`, t.`Question` = `Question`, t.`Remark` = `Remark`
    WHERE t.`QuestionID` = `QuestionID`;
END //

CREATE PROCEDURE GetE_QuestionForForgetCollection()
BEGIN
  SELECT t.* FROM t_e_questionforforget t ORDER BY t.`QuestionID`;
END //

DELIMITER ;
