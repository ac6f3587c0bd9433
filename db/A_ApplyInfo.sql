-- t_a_applyinfo: the table of A_ApplyInfoEntity and the stored procedures that A_ApplyInfoDBO can reach.

CREATE TABLE t_a_applyinfo (
  `ApplayStatus` BIGINT NULL,
  `Applicant` VARCHAR(256) NULL,
  `ApplyCode` VARCHAR(128) NULL,
  `ApplyCompany` VARCHAR(256) NULL,
  `ApplyID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Email` VARCHAR(128) NULL,
  `Fax` VARCHAR(128) NULL,
  `Mobile` VARCHAR(128) NULL,
  `Phone` VARCHAR(128) NULL,
  `PositionID` BIGINT NULL,
  `Remark` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`ApplyID`)
);

DELIMITER //
CREATE PROCEDURE GetA_ApplyInfoEntity(IN `ApplyID` BIGINT)
BEGIN
  SELECT t.* FROM t_a_applyinfo t WHERE t.`ApplyID` = `ApplyID`;
END //

CREATE PROCEDURE DeleteA_ApplyInfoEntity(IN `ApplyID` BIGINT)
BEGIN
  DELETE t FROM t_a_applyinfo t WHERE t.`ApplyID` = `ApplyID`;
END //

CREATE PROCEDURE InsertA_ApplyInfoEntity(IN `ApplayStatus` BIGINT, IN `Applicant` VARCHAR(256), IN `ApplyCode` VARCHAR(128), IN `ApplyCompany` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Email` VARCHAR(128), IN `Fax` VARCHAR(128), IN `Mobile` VARCHAR(128), IN `Phone` VARCHAR(128), IN `PositionID` BIGINT, IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `ApplyID` BIGINT)
BEGIN
  INSERT INTO t_a_applyinfo (`ApplayStatus`, `Applicant`, `ApplyCode`, `ApplyCompany`, `CreateTime`, `CreatorID`, `Email`, `Fax`, `Mobile`, `Phone`, `PositionID`, `Remark`, `UpdateTime`, `UpdatorID`)
    VALUES (`ApplayStatus`, `Applicant`, `ApplyCode`, `ApplyCompany`, `CreateTime`, `CreatorID`, `Email`, `Fax`, `Mobile`, `Phone`, `PositionID`, `Remark`, `UpdateTime`, `UpdatorID`);
  SET `ApplyID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateA_ApplyInfoEntity(IN `ApplayStatus` BIGINT, IN `Applicant` VARCHAR(256), IN `ApplyCode` VARCHAR(128), IN `ApplyCompany` VARCHAR(256), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Email` VARCHAR(128), IN `Fax` VARCHAR(128), IN `Mobile` VARCHAR(128), IN `Phone` VARCHAR(128), IN `PositionID` BIGINT, IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `ApplyID` BIGINT)
BEGIN
  UPDATE t_a_applyinfo t SET t.`ApplayStatus` = `ApplayStatus`, t.`Applicant` = `Applicant`, t.`ApplyCode` = `ApplyCode`, t.`ApplyCompany` = `ApplyCompany`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`Email` = `Email`, t.`Fax` = `Fax`, t.`Mobile` = `Mobile`, t.`Phone` = `Phone`, t.`PositionID` = `PositionID`, t.`Remark` = `Remark`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`ApplyID` = `ApplyID`;
END //

CREATE PROCEDURE GetA_ApplyInfoCollection()
BEGIN
  SELECT t.* FROM t_a_applyinfo t ORDER BY t.`ApplyID`;
END //

-- One page of applications (PageIndex 1-based, PageSize 10 when NULL), newest first, with optional
-- filters PositionID, ApplayStatus (the column's own spelling) and ApplyCompany (part of the name).
CREATE PROCEDURE GetA_ApplyInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `PositionID` BIGINT, IN `ApplayStatus` BIGINT, IN `ApplyCompany` VARCHAR(256),
  OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * IFNULL(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_a_applyinfo t
    WHERE (`PositionID` IS NULL OR t.`PositionID` = `PositionID`) AND (`ApplayStatus` IS NULL OR t.`ApplayStatus` = `ApplayStatus`) AND (`ApplyCompany` IS NULL OR t.`ApplyCompany` LIKE CONCAT('%', `ApplyCompany`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_a_applyinfo t
    WHERE (`PositionID` IS NULL OR t.`PositionID` = `PositionID`) AND (`ApplayStatus` IS NULL OR t.`ApplayStatus` = `ApplayStatus`) AND (`ApplyCompany` IS NULL OR t.`ApplyCompany` LIKE CONCAT('%', `ApplyCompany`, '%'))
    ORDER BY t.`ApplyID` DESC LIMIT v_size OFFSET v_offset;
END //

DELIMITER ;
