-- t_n_newsinfo: the table of N_NewsInfoEntity and the stored procedures that N_NewsInfoDBO can reach.

CREATE TABLE t_n_newsinfo (
  `AllowComments` TINYINT(1) NULL,
  `CommentCount` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DisplayOrder` BIGINT NULL,
  `FullInfo` LONGBLOB NULL,
  `Keyword` TEXT NULL,
  `NewsCode` VARCHAR(128) NULL,
  `NewsFlag` BIGINT NULL,
  `NewsID` BIGINT NOT NULL AUTO_INCREMENT,
  `Published` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `Summary` TEXT NULL,
  `Title` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `Url` TEXT NULL,
  `ViewCount` BIGINT NULL,
  PRIMARY KEY (`NewsID`)
);

DELIMITER //
CREATE PROCEDURE GetN_NewsInfoEntity(IN `NewsID` BIGINT)
BEGIN
  SELECT t.* FROM t_n_newsinfo t WHERE t.`NewsID` = `NewsID`;
END //

CREATE PROCEDURE DeleteN_NewsInfoEntity(IN `NewsID` BIGINT)
BEGIN
  DELETE t FROM t_n_newsinfo t WHERE t.`NewsID` = `NewsID`;
END //

CREATE PROCEDURE InsertN_NewsInfoEntity(IN `AllowComments` TINYINT(1), IN `CommentCount` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DisplayOrder` BIGINT, IN `FullInfo` LONGBLOB, IN `Keyword` TEXT, IN `NewsCode` VARCHAR(128), IN `NewsFlag` BIGINT, IN `Published` TINYINT(1), IN `Remark` TEXT, IN `Summary` TEXT, IN `Title` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, IN `ViewCount` BIGINT, OUT `NewsID` BIGINT)
BEGIN
  INSERT INTO t_n_newsinfo (`AllowComments`, `CommentCount`, `CreateTime`, `CreatorID`, `DisplayOrder`, `FullInfo`, `Keyword`, `NewsCode`, `NewsFlag`, `Published`, `Remark`, `Summary`, `Title`, `UpdateTime`, `UpdatorID`, `Url`, `ViewCount`)
    VALUES (`AllowComments`, `CommentCount`, `CreateTime`, `CreatorID`, `DisplayOrder`, `FullInfo`, `Keyword`, `NewsCode`, `NewsFlag`, `Published`, `Remark`, `Summary`, `Title`, `UpdateTime`, `UpdatorID`, `Url`, `ViewCount`);
  SET `NewsID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateN_NewsInfoEntity(IN `AllowComments` TINYINT(1), IN `CommentCount` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DisplayOrder` BIGINT, IN `FullInfo` LONGBLOB, IN `Keyword` TEXT, IN `NewsCode` VARCHAR(128), IN `NewsFlag` BIGINT, IN `Published` TINYINT(1), IN `Remark` TEXT, IN `Summary` TEXT, IN `Title` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, IN `ViewCount` BIGINT, IN `NewsID` BIGINT)
BEGIN
  UPDATE t_n_newsinfo t SET t.`AllowComments` = `AllowComments`, t.`CommentCount` = `CommentCount`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DisplayOrder` = `DisplayOrder`, t.`FullInfo` = `FullInfo`, t.`Keyword` = `Keyword`, t.`NewsCode` = `NewsCode`, t.`NewsFlag` = `NewsFlag`, t.`Published` = `Published`, t.`Remark` = `Remark`, t.`Summary` = `Summary`, t.`Title` = `Title`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`Url` = `Url`, t.`ViewCount` = `ViewCount`
    WHERE t.`NewsID` = `NewsID`;
END //

CREATE PROCEDURE GetN_NewsInfoCollection()
BEGIN
  SELECT t.* FROM t_n_newsinfo t ORDER BY t.`NewsID`;
END //

DELIMITER ;
