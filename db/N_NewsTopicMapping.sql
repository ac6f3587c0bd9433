-- t_n_newstopicmapping: the table of N_NewsTopicMappingEntity and the stored procedures that N_NewsTopicMappingDBO can reach.

CREATE TABLE t_n_newstopicmapping (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DisplayOrder` INT NULL,
  `IsTop` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `MappingID` BIGINT NOT NULL AUTO_INCREMENT,
  `NewsID` BIGINT NULL,
  `Remark` TEXT NULL,
  `ShowBigImage` TINYINT(1) NULL,
  `ShowSmallImage` TINYINT(1) NULL,
  `TopicID` BIGINT NULL,
  PRIMARY KEY (`MappingID`)
);

DELIMITER //
CREATE PROCEDURE GetN_NewsTopicMappingEntity(IN `MappingID` BIGINT)
BEGIN
  SELECT t.* FROM t_n_newstopicmapping t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE DeleteN_NewsTopicMappingEntity(IN `MappingID` BIGINT)
BEGIN
  DELETE t FROM t_n_newstopicmapping t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE InsertN_NewsTopicMappingEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DisplayOrder` INT, IN `IsTop` TINYINT(1), IN `Keyword` TEXT, IN `NewsID` BIGINT, IN `Remark` TEXT, IN `ShowBigImage` TINYINT(1), IN `ShowSmallImage` TINYINT(1), IN `TopicID` BIGINT, OUT `MappingID` BIGINT)
BEGIN
  INSERT INTO t_n_newstopicmapping (`Code`, `CreateTime`, `CreatorID`, `DisplayOrder`, `IsTop`, `Keyword`, `NewsID`, `Remark`, `ShowBigImage`, `ShowSmallImage`, `TopicID`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `DisplayOrder`, `IsTop`, `Keyword`, `NewsID`, `Remark`, `ShowBigImage`, `ShowSmallImage`, `TopicID`);
  SET `MappingID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateN_NewsTopicMappingEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DisplayOrder` INT, IN `IsTop` TINYINT(1), IN `Keyword` TEXT, IN `NewsID` BIGINT, IN `Remark` TEXT, IN `ShowBigImage` TINYINT(1), IN `ShowSmallImage` TINYINT(1), IN `TopicID` BIGINT, IN `MappingID` BIGINT)
BEGIN
  UPDATE t_n_newstopicmapping t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DisplayOrder` = `DisplayOrder`, t.`IsTop` = `IsTop`, t.`Keyword` = `Keyword`, t.`NewsID` = `NewsID`, t.`Remark` = `Remark`, t.`ShowBigImage` = `ShowBigImage`, t.`ShowSmallImage` = `ShowSmallImage`, t.`TopicID` = `TopicID`
    WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE GetN_NewsTopicMappingCollection()
BEGIN
  SELECT t.* FROM t_n_newstopicmapping t ORDER BY t.`MappingID`;
END //

DELIMITER ;
