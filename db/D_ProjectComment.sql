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

CREATE PROCEDURE GetD_ProjectCommentCollection()
BEGIN
  SELECT t.* FROM t_d_projectcomment t ORDER BY t.`CommentID`;
END //

DELIMITER ;
