-- t_n_newsreviewinfo: the table of N_NewsReviewInfoEntity and the stored procedures that N_NewsReviewInfoDBO can reach.

CREATE TABLE t_n_newsreviewinfo (
  `ApproveID` BIGINT NULL,
  `AuditorID` BIGINT NULL,
  `AuditTime` DATETIME NULL,
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CustomerID` BIGINT NULL,
  `CustomerName` VARCHAR(256) NULL,
  `Email` VARCHAR(256) NULL,
  `Keyword` TEXT NULL,
  `NewsID` BIGINT NULL,
  `Remark` TEXT NULL,
  `ReviewBody` TEXT NULL,
  `ReviewID` BIGINT NOT NULL AUTO_INCREMENT,
  `ReviewStatus` BIGINT NULL,
  `Title` TEXT NULL,
  PRIMARY KEY (`ReviewID`)
);

DELIMITER //
CREATE PROCEDURE GetN_NewsReviewInfoEntity(IN `ReviewID` BIGINT)
BEGIN
  SELECT t.* FROM t_n_newsreviewinfo t WHERE t.`ReviewID` = `ReviewID`;
END //

CREATE PROCEDURE DeleteN_NewsReviewInfoEntity(IN `ReviewID` BIGINT)
BEGIN
  DELETE t FROM t_n_newsreviewinfo t WHERE t.`ReviewID` = `ReviewID`;
END //

CREATE PROCEDURE InsertN_NewsReviewInfoEntity(IN `ApproveID` BIGINT, IN `AuditorID` BIGINT, IN `AuditTime` DATETIME, IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `CustomerName` VARCHAR(256), IN `Email` VARCHAR(256), IN `Keyword` TEXT, IN `NewsID` BIGINT, IN `Remark` TEXT, IN `ReviewBody` TEXT, IN `ReviewStatus` BIGINT, IN `Title` TEXT, OUT `ReviewID` BIGINT)
BEGIN
  INSERT INTO t_n_newsreviewinfo (`ApproveID`, `AuditorID`, `AuditTime`, `Code`, `CreateTime`, `CustomerID`, `CustomerName`, `Email`, `Keyword`, `NewsID`, `Remark`, `ReviewBody`, `ReviewStatus`, `Title`)
    VALUES (`ApproveID`, `AuditorID`, `AuditTime`, `Code`, `CreateTime`, `CustomerID`, `CustomerName`, `Email`, `Keyword`, `NewsID`, `Remark`, `ReviewBody`, `ReviewStatus`, `Title`);
  SET `ReviewID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateN_NewsReviewInfoEntity(IN `ApproveID` BIGINT, IN `AuditorID` BIGINT, IN `AuditTime` DATETIME, IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CustomerID` BIGINT, IN `CustomerName` VARCHAR(256), IN `Email` VARCHAR(256), IN `Keyword` TEXT, IN `NewsID` BIGINT, IN `Remark` TEXT, IN `ReviewBody` TEXT, IN `ReviewStatus` BIGINT, IN `Title` TEXT, IN `ReviewID` BIGINT)
BEGIN
  UPDATE t_n_newsreviewinfo t SET t.`ApproveID` = `ApproveID`, t.`AuditorID` = `AuditorID`, t.`AuditTime` = `AuditTime`, t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CustomerID` = `CustomerID`, t.`CustomerName` = `CustomerName`, t.`Email` = `Email`, t.`Keyword` = `Keyword`, t.`NewsID` = `NewsID`, t.`Remark` = `Remark`, t.`ReviewBody` = `ReviewBody`, t.`ReviewStatus` = `ReviewStatus`, t.`Title` = `Title`
    WHERE t.`ReviewID` = `ReviewID`;
END //

CREATE PROCEDURE GetN_NewsReviewInfoCollection()
BEGIN
  SELECT t.* FROM t_n_newsreviewinfo t ORDER BY t.`ReviewID`;
END //

DELIMITER ;
