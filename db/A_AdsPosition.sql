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

-- The update that A_AdsPositionDBO always uses: every column takes the value given, NULL included.
CREATE PROCEDURE UpdateA_AdsPositionEntityContainNull(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsEnable` TINYINT(1), IN `PosDesc` TEXT, IN `PosHeight` BIGINT, IN `PosImage` TEXT, IN `PositionCode` VARCHAR(128), IN `PositionInfo` TEXT, IN `PositionType` BIGINT, IN `PosWidth` BIGINT, IN `Price` DECIMAL(19,4), IN `Remark` TEXT, IN `Unit` BIGINT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `PositionID` BIGINT)
BEGIN
  UPDATE t_a_adsposition t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IsEnable` = `IsEnable`, t.`PosDesc` = `PosDesc`, t.`PosHeight` = `PosHeight`, t.`PosImage` = `PosImage`, t.`PositionCode` = `PositionCode`, t.`PositionInfo` = `PositionInfo`, t.`PositionType` = `PositionType`, t.`PosWidth` = `PosWidth`, t.`Price` = `Price`, t.`Remark` = `Remark`, t.`Unit` = `Unit`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`PositionID` = `PositionID`;
END //

-- One page of ad positions (PageIndex 1-based, PageSize 10 when NULL), newest first, with optional
-- filters PositionType, IsEnable and PositionCode (part of the code).
CREATE PROCEDURE GetA_AdsPositionCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `PositionType` BIGINT, IN `IsEnable` TINYINT(1), IN `PositionCode` VARCHAR(128),
  OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_a_adsposition t
    WHERE (`PositionType` IS NULL OR t.`PositionType` = `PositionType`) AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`) AND (`PositionCode` IS NULL OR t.`PositionCode` LIKE CONCAT('%', `PositionCode`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_a_adsposition t
    WHERE (`PositionType` IS NULL OR t.`PositionType` = `PositionType`) AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`) AND (`PositionCode` IS NULL OR t.`PositionCode` LIKE CONCAT('%', `PositionCode`, '%'))
    ORDER BY t.`PositionID` DESC LIMIT v_size OFFSET v_offset;
END //

DELIMITER ;
