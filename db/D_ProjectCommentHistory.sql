-- t_d_projectcommenthistory: the table of D_ProjectCommentHistoryEntity and the stored procedures that D_ProjectCommentHistoryDBO can reach.

CREATE TABLE t_d_projectcommenthistory (
  `CommentID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `HistoryCode` VARCHAR(128) NULL,
  `HistoryID` BIGINT NOT NULL AUTO_INCREMENT,
  `SupportType` BIGINT NULL,
  PRIMARY KEY (`HistoryID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectCommentHistoryEntity(IN `HistoryID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectcommenthistory t WHERE t.`HistoryID` = `HistoryID`;
END //

CREATE PROCEDURE DeleteD_ProjectCommentHistoryEntity(IN `HistoryID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectcommenthistory t WHERE t.`HistoryID` = `HistoryID`;
END //

CREATE PROCEDURE InsertD_ProjectCommentHistoryEntity(IN `CommentID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `HistoryCode` VARCHAR(128), IN `SupportType` BIGINT, OUT `HistoryID` BIGINT)
BEGIN
  INSERT INTO t_d_projectcommenthistory (`CommentID`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `HistoryCode`, `SupportType`)
    VALUES (`CommentID`, `CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `HistoryCode`, `SupportType`);
  SET `HistoryID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectCommentHistoryEntity(IN `CommentID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `HistoryCode` VARCHAR(128), IN `SupportType` BIGINT, IN `HistoryID` BIGINT)
BEGIN
  UPDATE t_d_projectcommenthistory t SET t.`CommentID` = `CommentID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`CustomerID` = `CustomerID`, t.`HistoryCode` = `HistoryCode`, t.`SupportType` = `SupportType`
    WHERE t.`HistoryID` = `HistoryID`;
END //

CREATE PROCEDURE GetD_ProjectCommentHistoryCollection(IN `CommentID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectcommenthistory t
    WHERE (`CommentID` IS NULL OR t.`CommentID` = `CommentID`)
    ORDER BY t.`HistoryID`;
END //

DELIMITER ;
