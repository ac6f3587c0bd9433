-- t_a_adsinfo: the table of A_AdsInfoEntity and the stored procedures that A_AdsInfoDBO can reach.

CREATE TABLE t_a_adsinfo (
  `AdsCode` VARCHAR(128) NULL,
  `AdsID` BIGINT NOT NULL AUTO_INCREMENT,
  `AdsName` VARCHAR(256) NULL,
  `CompanyName` VARCHAR(256) NULL,
  `Contacts` VARCHAR(256) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Email` VARCHAR(128) NULL,
  `EndTime` DATETIME NULL,
  `Fax` VARCHAR(128) NULL,
  `IsEnable` TINYINT(1) NULL,
  `IsRecommend` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `Mobile` VARCHAR(128) NULL,
  `Phone` VARCHAR(128) NULL,
  `PositionID` BIGINT NULL,
  `Remark` TEXT NULL,
  `ShowImage` VARCHAR(128) NULL,
  `ShowText` VARCHAR(128) NULL,
  `StartTime` DATETIME NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `Url` TEXT NULL,
  PRIMARY KEY (`AdsID`)
);

DELIMITER //
CREATE PROCEDURE GetA_AdsInfoEntity(IN `AdsID` BIGINT)
BEGIN
  SELECT t.* FROM t_a_adsinfo t WHERE t.`AdsID` = `AdsID`;
END //

CREATE PROCEDURE DeleteA_AdsInfoEntity(IN `AdsID` BIGINT)
BEGIN
  DELETE t FROM t_a_adsinfo t WHERE t.`AdsID` = `AdsID`;
END //

CREATE PROCEDURE GetA_AdsInfoCollection()
BEGIN
  SELECT t.* FROM t_a_adsinfo t ORDER BY t.`AdsID`;
END //

-- The insert that A_AdsInfoDBO always uses: adds the ad and, when the caller gives no AdsCode, gives
-- it one made from the new AdsID ("AD" + 8 digits); the key and the code come back to the entity.
CREATE PROCEDURE InsertA_AdsInfoEntityForCode(INOUT `AdsCode` VARCHAR(128), IN `AdsName` VARCHAR(256), IN `CompanyName` VARCHAR(256), IN `Contacts` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Email` VARCHAR(128), IN `EndTime` DATETIME, IN `Fax` VARCHAR(128), IN `IsEnable` TINYINT(1), IN `IsRecommend` TINYINT(1), IN `Keyword` TEXT, IN `Mobile` VARCHAR(128), IN `Phone` VARCHAR(128), IN `PositionID` BIGINT, IN `Remark` TEXT, IN `ShowImage` VARCHAR(128), IN `ShowText` VARCHAR(128), IN `StartTime` DATETIME, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, OUT `AdsID` BIGINT)
BEGIN
  INSERT INTO t_a_adsinfo (`AdsCode`, `AdsName`, `CompanyName`, `Contacts`, `CreateTime`, `CreatorID`, `Email`, `EndTime`, `Fax`, `IsEnable`, `IsRecommend`, `Keyword`, `Mobile`, `Phone`, `PositionID`, `Remark`, `ShowImage`, `ShowText`, `StartTime`, `UpdateTime`, `UpdatorID`, `Url`)
    VALUES (`AdsCode`, `AdsName`, `CompanyName`, `Contacts`, `CreateTime`, `CreatorID`, `Email`, `EndTime`, `Fax`, `IsEnable`, `IsRecommend`, `Keyword`, `Mobile`, `Phone`, `PositionID`, `Remark`, `ShowImage`, `ShowText`, `StartTime`, `UpdateTime`, `UpdatorID`, `Url`);
  SET `AdsID` = LAST_INSERT_ID();
  IF `AdsCode` IS NULL OR `AdsCode` = '' THEN
    SET `AdsCode` = CONCAT('AD', LPAD(`AdsID`, 8, '0'));
    UPDATE t_a_adsinfo t SET t.`AdsCode` = `AdsCode` WHERE t.`AdsID` = `AdsID`;
  END IF;
END //

-- The update that A_AdsInfoDBO always uses: every column takes the value given, NULL included.
CREATE PROCEDURE UpdateA_AdsInfoEntityContainNull(IN `AdsCode` VARCHAR(128), IN `AdsName` VARCHAR(256), IN `CompanyName` VARCHAR(256), IN `Contacts` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Email` VARCHAR(128), IN `EndTime` DATETIME, IN `Fax` VARCHAR(128), IN `IsEnable` TINYINT(1), IN `IsRecommend` TINYINT(1), IN `Keyword` TEXT, IN `Mobile` VARCHAR(128), IN `Phone` VARCHAR(128), IN `PositionID` BIGINT, IN `Remark` TEXT, IN `ShowImage` VARCHAR(128), IN `ShowText` VARCHAR(128), IN `StartTime` DATETIME, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, IN `AdsID` BIGINT)
BEGIN
  UPDATE t_a_adsinfo t SET t.`AdsCode` = `AdsCode`, t.`AdsName` = `AdsName`, t.`CompanyName` = `CompanyName`, t.`Contacts` = `Contacts`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`Email` = `Email`, t.`EndTime` = `EndTime`, t.`Fax` = `Fax`, t.`IsEnable` = `IsEnable`, t.`IsRecommend` = `IsRecommend`, t.`Keyword` = `Keyword`, t.`Mobile` = `Mobile`, t.`Phone` = `Phone`, t.`PositionID` = `PositionID`, t.`Remark` = `Remark`, t.`ShowImage` = `ShowImage`, t.`ShowText` = `ShowText`, t.`StartTime` = `StartTime`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`Url` = `Url`
    WHERE t.`AdsID` = `AdsID`;
END //

-- One page of ads (PageIndex 1-based, PageSize 10 when NULL), newest first, with optional filters
-- PositionID, IsEnable and AdsName (part of the name).
CREATE PROCEDURE GetA_AdsInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `PositionID` BIGINT,
  IN `IsEnable` TINYINT(1), IN `AdsName` VARCHAR(256), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_a_adsinfo t
    WHERE (`PositionID` IS NULL OR t.`PositionID` = `PositionID`) AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`)
      AND (`AdsName` IS NULL OR t.`AdsName` LIKE CONCAT('%', `AdsName`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_a_adsinfo t
    WHERE (`PositionID` IS NULL OR t.`PositionID` = `PositionID`) AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`)
      AND (`AdsName` IS NULL OR t.`AdsName` LIKE CONCAT('%', `AdsName`, '%'))
    ORDER BY t.`AdsID` DESC LIMIT v_size OFFSET v_offset;
END //

-- One page of the ads placed on the position whose PositionInfo is given (t_a_adsposition), sorted:
-- recommended ads first, then the newest. Optional filter IsEnable. JionOrder (the DBO's spelling;
-- A_AdsInfoDBO always sends it empty) is accepted and not used.
CREATE PROCEDURE GetA_AdsInfoCollectionSortForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `PositionInfo` TEXT,
  IN `JionOrder` VARCHAR(128), IN `IsEnable` TINYINT(1), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_a_adsinfo t JOIN t_a_adsposition p ON p.`PositionID` = t.`PositionID`
    WHERE p.`PositionInfo` = `PositionInfo` AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_a_adsinfo t JOIN t_a_adsposition p ON p.`PositionID` = t.`PositionID`
    WHERE p.`PositionInfo` = `PositionInfo` AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`)
    ORDER BY IFNULL(t.`IsRecommend`, 0) DESC, t.`AdsID` DESC
    LIMIT v_size OFFSET v_offset;
END //

DELIMITER ;
