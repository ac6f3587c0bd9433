-- t_d_projectimageopinion: the table of D_ProjectImageOpinionEntity and the stored procedures that D_ProjectImageOpinionDBO can reach.

CREATE TABLE t_d_projectimageopinion (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `ImageID` BIGINT NULL,
  `OpinionCode` VARCHAR(128) NULL,
  `OpinionContent` TEXT NULL,
  `OpinionID` BIGINT NOT NULL AUTO_INCREMENT,
  `OpinionTitle` VARCHAR(256) NULL,
  `OrderID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`OpinionID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectImageOpinionEntity(IN `OpinionID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimageopinion t WHERE t.`OpinionID` = `OpinionID`;
END //

CREATE PROCEDURE DeleteD_ProjectImageOpinionEntity(IN `OpinionID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectimageopinion t WHERE t.`OpinionID` = `OpinionID`;
END //

CREATE PROCEDURE InsertD_ProjectImageOpinionEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `ImageID` BIGINT, IN `OpinionCode` VARCHAR(128), IN `OpinionContent` TEXT, IN `OpinionTitle` VARCHAR(256), IN `OrderID` BIGINT, IN `Remark` TEXT, OUT `OpinionID` BIGINT)
BEGIN
  INSERT INTO t_d_projectimageopinion (`CreateTime`, `CreatorID`, `CreatorType`, `ImageID`, `OpinionCode`, `OpinionContent`, `OpinionTitle`, `OrderID`, `Remark`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `ImageID`, `OpinionCode`, `OpinionContent`, `OpinionTitle`, `OrderID`, `Remark`);
  SET `OpinionID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectImageOpinionEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `ImageID` BIGINT, IN `OpinionCode` VARCHAR(128), IN `OpinionContent` TEXT, IN `OpinionTitle` VARCHAR(256), IN `OrderID` BIGINT, IN `Remark` TEXT, IN `OpinionID` BIGINT)
BEGIN
  UPDATE t_d_projectimageopinion t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`ImageID` = `ImageID`, t.`OpinionCode` = `OpinionCode`, t.`OpinionContent` = `OpinionContent`, t.`OpinionTitle` = `OpinionTitle`, t.`OrderID` = `OrderID`, t.`Remark` = `Remark`
    WHERE t.`OpinionID` = `OpinionID`;
END //

CREATE PROCEDURE GetD_ProjectImageOpinionCollection(IN `ImageID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimageopinion t
    WHERE (`ImageID` IS NULL OR t.`ImageID` = `ImageID`)
    ORDER BY t.`OpinionID`;
END //

-- Used by D_ProjectImageOpinionDBO when args has "OrderID": the opinions given on that order's
-- images, of one image when ImageID is given too.
CREATE PROCEDURE GetD_ProjectImageOpinionByOrderID(IN `OrderID` BIGINT, IN `ImageID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimageopinion t
    WHERE t.`OrderID` = `OrderID` AND (`ImageID` IS NULL OR t.`ImageID` = `ImageID`)
    ORDER BY t.`OpinionID`;
END //

DELIMITER ;
