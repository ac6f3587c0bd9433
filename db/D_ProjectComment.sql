-- t_d_projectcomment: the table of D_ProjectCommentEntity and the stored procedures that D_ProjectCommentDBO can reach.

CREATE TABLE t_d_projectcomment (
  `BadNum` BIGINT NULL,
  `CommentCode` VARCHAR(128) NULL,
  `CommentID` BIGINT NOT NULL AUTO_INCREMENT,
  `Content` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `ParentID` BIGINT NULL,
  `PraiseNum` BIGINT NULL,
  `Remark` TEXT NULL,
  `WorksID` BIGINT NULL,
  PRIMARY KEY (`CommentID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectCommentEntity(IN `CommentID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectcomment t WHERE t.`CommentID` = `CommentID`;
END //

CREATE PROCEDURE DeleteD_ProjectCommentEntity(IN `CommentID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectcomment t WHERE t.`CommentID` = `CommentID`;
END //

CREATE PROCEDURE UpdateD_ProjectCommentEntity(IN `BadNum` BIGINT, IN `CommentCode` VARCHAR(128), IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsShow` TINYINT(1), IN `ParentID` BIGINT, IN `PraiseNum` BIGINT, IN `Remark` TEXT, IN `WorksID` BIGINT, IN `CommentID` BIGINT)
BEGIN
  UPDATE t_d_projectcomment t SET t.`BadNum` = `BadNum`, t.`CommentCode` = `CommentCode`, t.`Content` = `Content`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`IsDeleted` = `IsDeleted`, t.`IsShow` = `IsShow`, t.`ParentID` = `ParentID`, t.`PraiseNum` = `PraiseNum`, t.`Remark` = `Remark`, t.`WorksID` = `WorksID`
    WHERE t.`CommentID` = `CommentID`;
END //

CREATE PROCEDURE GetD_ProjectCommentCollection(IN `WorksID` BIGINT, IN `ParentID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectcomment t
    WHERE (`WorksID` IS NULL OR t.`WorksID` = `WorksID`) AND (`ParentID` IS NULL OR t.`ParentID` = `ParentID`)
    ORDER BY t.`CommentID`;
END //

-- The comment insert of D_ProjectCommentDBO: CommentCode, Content, CreatorID, CreatorType,
-- ParentID, Remark and WorksID come from the caller; the counters start at 0, the comment is
-- shown and not deleted, CreateTime is now. An empty CommentCode is made from LoginAccount and
-- the new ID. Returns the new row, whose CommentID the DBO copies onto the caller's item.
CREATE PROCEDURE InsertD_ProjectCommentEntityForComment(IN `CommentCode` VARCHAR(128), IN `Content` TEXT, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `ParentID` BIGINT, IN `Remark` TEXT, IN `WorksID` BIGINT, IN `LoginAccount` VARCHAR(128))
BEGIN
  DECLARE vID BIGINT;
  INSERT INTO t_d_projectcomment (`BadNum`, `CommentCode`, `Content`, `CreateTime`, `CreatorID`, `CreatorType`, `IsDeleted`, `IsShow`, `ParentID`, `PraiseNum`, `Remark`, `WorksID`)
    VALUES (0, `CommentCode`, `Content`, NOW(), `CreatorID`, `CreatorType`, 0, 1, `ParentID`, 0, `Remark`, `WorksID`);
  SET vID = LAST_INSERT_ID();
  UPDATE t_d_projectcomment t SET t.`CommentCode` = CONCAT(IFNULL(`LoginAccount`, ''), 'PL', LPAD(vID, 10, '0'))
    WHERE t.`CommentID` = vID AND (t.`CommentCode` IS NULL OR t.`CommentCode` = '');
  SELECT t.* FROM t_d_projectcomment t WHERE t.`CommentID` = vID;
END //

DELIMITER ;
