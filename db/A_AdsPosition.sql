-- t_a_adsposition: the table of A_AdsPositionEntity and the stored procedures that A_AdsPositionDBO can reach.

CREATE TABLE t_a_adsposition (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsEnable` TINYINT(1) NULL,
  `PosDesc` TEXT NULL,
  `PosHeight` BIGINT NULL,
  `PosImage` TEXT NULL,
  `PositionCode` VARCHAR(128) NULL,
  `PositionID` BIGINT NOT NULL AUTO_INCREMENT,
  `PositionInfo` TEXT NULL,
  `PositionType` BIGINT NULL,
  `PosWidth` BIGINT NULL,
  `Price` DECIMAL(19,4) NULL,
  `Remark` TEXT NULL,
  `Unit` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`PositionID`)
);

DELIMITER //
CREATE PROCEDURE GetA_AdsPositionEntity(IN `PositionID` BIGINT)
BEGIN
  SELECT t.* FROM t_a_adsposition t WHERE t.`PositionID` = `PositionID`;
END //

CREATE PROCEDURE DeleteA_AdsPositionEntity(IN `PositionID` BIGINT)
BEGIN
  DELETE t FROM t_a_adsposition t WHERE t.`PositionID` = `PositionID`;
END //

CREATE PROCEDURE InsertA_AdsPositionEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsEnable` TINYINT(1), IN `PosDesc` TEXT, IN `PosHeight` BIGINT, IN `PosImage` TEXT, IN `PositionCode` VARCHAR(128), IN `PositionInfo` TEXT, IN `PositionType` BIGINT, IN `PosWidth` BIGINT, IN `Price` DECIMAL(19,4), IN `Remark` TEXT, IN `Unit` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `PositionID` BIGINT)
BEGIN
  INSERT INTO t_a_adsposition (`CreateTime`, `CreatorID`, `IsEnable`, `PosDesc`, `PosHeight`, `PosImage`, `PositionCode`, `PositionInfo`, `PositionType`, `PosWidth`, `Price`, `Remark`, `Unit`, `UpdateTime`, `UpdatorID`)
    VALUES (`CreateTime`, `CreatorID`, `IsEnable`, `PosDesc`, `PosHeight`, `PosImage`, `PositionCode`, `PositionInfo`, `PositionType`, `PosWidth`, `Price`, `Remark`, `Unit`, `UpdateTime`, `UpdatorID`);
  SET `PositionID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE GetA_AdsPositionCollection()
BEGIN
  SELECT t.* FROM t_a_adsposition t ORDER BY t.`PositionID`;
END //

DELIMITER ;
