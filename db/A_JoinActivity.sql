-- t_a_joinactivity: the table of A_JoinActivityEntity and the stored procedures that A_JoinActivityDBO can reach.

CREATE TABLE t_a_joinactivity (
  `AdsID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `JoinCode` VARCHAR(128) NULL,
  `JoinDesc` TEXT NULL,
  `JoinID` BIGINT NOT NULL AUTO_INCREMENT,
  `Remark` TEXT NULL,
  PRIMARY KEY (`JoinID`)
);

DELIMITER //
CREATE PROCEDURE GetA_JoinActivityEntity(IN `JoinID` BIGINT)
BEGIN
  SELECT t.* FROM t_a_joinactivity t WHERE t.`JoinID` = `JoinID`;
END //

CREATE PROCEDURE DeleteA_JoinActivityEntity(IN `JoinID` BIGINT)
BEGIN
  DELETE t FROM t_a_joinactivity t WHERE t.`JoinID` = `JoinID`;
END //

CREATE PROCEDURE InsertA_JoinActivityEntity(IN `AdsID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `JoinCode` VARCHAR(128), IN `JoinDesc` TEXT, IN `Remark` TEXT, OUT `JoinID` BIGINT)
BEGIN
  INSERT INTO t_a_joinactivity (`AdsID`, `CreateTime`, `CreatorID`, `JoinCode`, `JoinDesc`, `Remark`)
    VALUES (`AdsID`, `CreateTime`, `CreatorID`, `JoinCode`, `JoinDesc`, `Remark`);
  SET `JoinID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateA_JoinActivityEntity(IN `AdsID` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `JoinCode` VARCHAR(128), IN `JoinDesc` TEXT, IN `Remark` TEXT, IN `JoinID` BIGINT)
BEGIN
  UPDATE t_a_joinactivity t SET t.`AdsID` = `AdsID`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`JoinCode` = `JoinCode`, t.`JoinDesc` = `JoinDesc`, t.`Remark` = `Remark`
    WHERE t.`JoinID` = `JoinID`;
END //

CREATE PROCEDURE GetA_JoinActivityCollection()
BEGIN
  SELECT t.* FROM t_a_joinactivity t ORDER BY t.`JoinID`;
END //

DELIMITER ;
