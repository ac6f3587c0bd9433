-- t_e_diquinfo: the table of E_DiquInfoEntity and the stored procedures that E_DiquInfoDBO can reach.

CREATE TABLE t_e_diquinfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DiquID` BIGINT NOT NULL AUTO_INCREMENT,
  `DiquName` VARCHAR(256) NULL,
  `IsChild` TINYINT(1) NULL,
  `IsEnable` TINYINT(1) NULL,
  `ParentID` BIGINT NULL,
  `Remark` TEXT NULL,
  `TreeCode` VARCHAR(128) NULL,
  PRIMARY KEY (`DiquID`)
);

DELIMITER //
CREATE PROCEDURE GetE_DiquInfoEntity(IN `DiquID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_diquinfo t WHERE t.`DiquID` = `DiquID`;
END //

CREATE PROCEDURE DeleteE_DiquInfoEntity(IN `DiquID` BIGINT)
BEGIN
  DELETE t FROM t_e_diquinfo t WHERE t.`DiquID` = `DiquID`;
END //

CREATE PROCEDURE InsertE_DiquInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DiquName` VARCHAR(256), IN `IsChild` TINYINT(1), IN `IsEnable` TINYINT(1), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `TreeCode` VARCHAR(128), OUT `DiquID` BIGINT)
BEGIN
  INSERT INTO t_e_diquinfo (`Code`, `CreateTime`, `CreatorID`, `DiquName`, `IsChild`, `IsEnable`, `ParentID`, `Remark`, `TreeCode`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `DiquName`, `IsChild`, `IsEnable`, `ParentID`, `Remark`, `TreeCode`);
  SET `DiquID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_DiquInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DiquName` VARCHAR(256), IN `IsChild` TINYINT(1), IN `IsEnable` TINYINT(1), IN `ParentID` BIGINT, IN `Remark` TEXT, IN `TreeCode` VARCHAR(128), IN `DiquID` BIGINT)
BEGIN
  UPDATE t_e_diquinfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DiquName` = `DiquName`, t.`IsChild` = `IsChild`, t.`IsEnable` = `IsEnable`, t.`ParentID` = `ParentID`, t.`Remark` = `Remark`, t.`TreeCode` = `TreeCode`
    WHERE t.`DiquID` = `DiquID`;
END //

-- The list of E_DiquInfoDBO: any of the optional filters; TreeCode selects the subtree.
CREATE PROCEDURE GetE_DiquInfoCollectionAny(IN `ParentID` BIGINT, IN `IsEnable` TINYINT(1), IN `IsChild` TINYINT(1), IN `Code` VARCHAR(128), IN `TreeCode` VARCHAR(128))
BEGIN
  SELECT t.* FROM t_e_diquinfo t
    WHERE (`ParentID` IS NULL OR t.`ParentID` = `ParentID`) AND (`IsEnable` IS NULL OR t.`IsEnable` = `IsEnable`)
      AND (`IsChild` IS NULL OR t.`IsChild` = `IsChild`) AND (`Code` IS NULL OR t.`Code` = `Code`)
      AND (`TreeCode` IS NULL OR t.`TreeCode` LIKE CONCAT(`TreeCode`, '%'))
    ORDER BY t.`TreeCode`, t.`DiquID`;
END //

DELIMITER ;
