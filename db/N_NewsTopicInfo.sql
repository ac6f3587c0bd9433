-- t_n_newstopicinfo: the table of N_NewsTopicInfoEntity and the stored procedures that N_NewsTopicInfoDBO can reach.

CREATE TABLE t_n_newstopicinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DisplayOrder` INT NULL,
  `Keyword` TEXT NULL,
  `ParentID` BIGINT NULL,
  `PositionID` BIGINT NULL,
  `Remark` TEXT NULL,
  `TopicCode` VARCHAR(128) NULL,
  `TopicDesc` TEXT NULL,
  `TopicID` BIGINT NOT NULL AUTO_INCREMENT,
  `TopicName` VARCHAR(256) NULL,
  `TopicStatus` BIGINT NULL,
  PRIMARY KEY (`TopicID`)
);

DELIMITER //
CREATE PROCEDURE GetN_NewsTopicInfoEntity(IN `TopicID` BIGINT)
BEGIN
  SELECT t.* FROM t_n_newstopicinfo t WHERE t.`TopicID` = `TopicID`;
END //

CREATE PROCEDURE DeleteN_NewsTopicInfoEntity(IN `TopicID` BIGINT)
BEGIN
  DELETE t FROM t_n_newstopicinfo t WHERE t.`TopicID` = `TopicID`;
END //

CREATE PROCEDURE InsertN_NewsTopicInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DisplayOrder` INT, IN `Keyword` TEXT, IN `ParentID` BIGINT, IN `PositionID` BIGINT, IN `Remark` TEXT, IN `TopicCode` VARCHAR(128), IN `TopicDesc` TEXT, IN `TopicName` VARCHAR(256), IN `TopicStatus` BIGINT, OUT `TopicID` BIGINT)
BEGIN
  INSERT INTO t_n_newstopicinfo (`CreateTime`, `CreatorID`, `DisplayOrder`, `Keyword`, `ParentID`, `PositionID`, `Remark`, `TopicCode`, `TopicDesc`, `TopicName`, `TopicStatus`)
    VALUES (`CreateTime`, `CreatorID`, `DisplayOrder`, `Keyword`, `ParentID`, `PositionID`, `Remark`, `TopicCode`, `TopicDesc`, `TopicName`, `TopicStatus`);
  SET `TopicID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateN_NewsTopicInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DisplayOrder` INT, IN `Keyword` TEXT, IN `ParentID` BIGINT, IN `PositionID` BIGINT, IN `Remark` TEXT, IN `TopicCode` VARCHAR(128), IN `TopicDesc` TEXT, IN `TopicName` VARCHAR(256), IN `TopicStatus` BIGINT, IN `TopicID` BIGINT)
BEGIN
  UPDATE t_n_newstopicinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DisplayOrder` = `DisplayOrder`, t.`Keyword` = `Keyword`, t.`ParentID` = `ParentID`, t.`PositionID` = `PositionID`, t.`Remark` = `Remark`, t.`TopicCode` = `TopicCode`, t.`TopicDesc` = `TopicDesc`, t.`TopicName` = `TopicName`, t.`TopicStatus` = `TopicStatus`
    WHERE t.`TopicID` = `TopicID`;
END //

CREATE PROCEDURE GetN_NewsTopicInfoCollection()
BEGIN
  SELECT t.* FROM t_n_newstopicinfo t ORDER BY t.`TopicID`;
END //

DELIMITER ;
