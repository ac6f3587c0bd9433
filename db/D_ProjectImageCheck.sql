-- t_d_projectimagecheck: the table of D_ProjectImageCheckEntity and the stored procedures that D_ProjectImageCheckDBO can reach.

CREATE TABLE t_d_projectimagecheck (
  `CheckCode` VARCHAR(128) NULL,
  `CheckDesc` TEXT NULL,
  `CheckID` BIGINT NOT NULL AUTO_INCREMENT,
  `CheckStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `ImageID` BIGINT NULL,
  `OpinionID` BIGINT NULL,
  `OrderID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`CheckID`)
);

DELIMITER //
CREATE PROCEDURE GetD_ProjectImageCheckEntity(IN `CheckID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimagecheck t WHERE t.`CheckID` = `CheckID`;
END //

CREATE PROCEDURE DeleteD_ProjectImageCheckEntity(IN `CheckID` BIGINT)
BEGIN
  DELETE t FROM t_d_projectimagecheck t WHERE t.`CheckID` = `CheckID`;
END //

CREATE PROCEDURE InsertD_ProjectImageCheckEntity(IN `CheckCode` VARCHAR(128), IN `CheckDesc` TEXT, IN `CheckStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `ImageID` BIGINT, IN `OpinionID` BIGINT, IN `OrderID` BIGINT, IN `Remark` TEXT, OUT `CheckID` BIGINT)
BEGIN
  INSERT INTO t_d_projectimagecheck (`CheckCode`, `CheckDesc`, `CheckStatus`, `CreateTime`, `CreatorID`, `CreatorType`, `ImageID`, `OpinionID`, `OrderID`, `Remark`)
    VALUES (`CheckCode`, `CheckDesc`, `CheckStatus`, `CreateTime`, `CreatorID`, `CreatorType`, `ImageID`, `OpinionID`, `OrderID`, `Remark`);
  SET `CheckID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_ProjectImageCheckEntity(IN `CheckCode` VARCHAR(128), IN `CheckDesc` TEXT, IN `CheckStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `ImageID` BIGINT, IN `OpinionID` BIGINT, IN `OrderID` BIGINT, IN `Remark` TEXT, IN `CheckID` BIGINT)
BEGIN
  UPDATE t_d_projectimagecheck t SET t.`CheckCode` = `CheckCode`, t.`CheckDesc` = `CheckDesc`, t.`CheckStatus` = `CheckStatus`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`ImageID` = `ImageID`, t.`OpinionID` = `OpinionID`, t.`OrderID` = `OrderID`, t.`Remark` = `Remark`
    WHERE t.`CheckID` = `CheckID`;
END //

CREATE PROCEDURE GetD_ProjectImageCheckCollection(IN `ImageID` BIGINT, IN `OrderID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_projectimagecheck t
    WHERE (`ImageID` IS NULL OR t.`ImageID` = `ImageID`) AND (`OrderID` IS NULL OR t.`OrderID` = `OrderID`)
    ORDER BY t.`CheckID`;
END //

DELIMITER ;
