-- t_s_roleinfo: the table of S_RoleInfoEntity and the stored procedures that S_RoleInfoDBO can reach.

CREATE TABLE t_s_roleinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsEnable` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `RoleCode` VARCHAR(128) NULL,
  `RoleID` BIGINT NOT NULL AUTO_INCREMENT,
  `RoleName` VARCHAR(256) NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`RoleID`)
);

DELIMITER //
CREATE PROCEDURE InsertS_RoleInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsEnable` TINYINT(1), IN `Remark` TEXT, IN `RoleCode` VARCHAR(128), IN `RoleName` VARCHAR(256), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `RoleID` BIGINT)
BEGIN
  INSERT INTO t_s_roleinfo (`CreateTime`, `CreatorID`, `IsDeleted`, `IsEnable`, `Remark`, `RoleCode`, `RoleName`, `UpdateTime`, `UpdatorID`)
    VALUES (`CreateTime`, `CreatorID`, `IsDeleted`, `IsEnable`, `Remark`, `RoleCode`, `RoleName`, `UpdateTime`, `UpdatorID`);
  SET `RoleID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateS_RoleInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsEnable` TINYINT(1), IN `Remark` TEXT, IN `RoleCode` VARCHAR(128), IN `RoleName` VARCHAR(256), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `RoleID` BIGINT)
BEGIN
  UPDATE t_s_roleinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IsDeleted` = `IsDeleted`, t.`IsEnable` = `IsEnable`, t.`Remark` = `Remark`, t.`RoleCode` = `RoleCode`, t.`RoleName` = `RoleName`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`
    WHERE t.`RoleID` = `RoleID`;
END //

CREATE PROCEDURE GetS_RoleInfoEntityForRoleID(IN `RoleID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_roleinfo t WHERE t.`RoleID` = `RoleID`;
END //

CREATE PROCEDURE GetS_RoleInfoCollectionAny()
BEGIN
  SELECT t.* FROM t_s_roleinfo t ORDER BY t.`RoleID`;
END //

CREATE PROCEDURE GetS_RoleInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_s_roleinfo t WHERE TRUE;
  SET `PageCount` = CEIL(`RecordCount` / size);
  SELECT t.* FROM t_s_roleinfo t WHERE TRUE ORDER BY t.`RoleID` LIMIT size OFFSET skip;
END //

-- Adds a role named RoleName and gives it the menus whose IDs `str` lists, separated by ",".
CREATE PROCEDURE InsertS_RoleInfoEntityAndSetMenuForCode(IN `RoleName` VARCHAR(256), IN `str` TEXT, IN `IsEnable` TINYINT(1), IN `RoleID` BIGINT, IN `CreateID` BIGINT)
BEGIN
  DECLARE newID BIGINT;
  DECLARE rest TEXT DEFAULT `str`;
  INSERT INTO t_s_roleinfo (`RoleID`, `RoleName`, `IsEnable`, `IsDeleted`, `CreatorID`, `CreateTime`)
    VALUES (`RoleID`, `RoleName`, `IsEnable`, 0, `CreateID`, NOW());
  SET newID = IFNULL(`RoleID`, LAST_INSERT_ID());
  UPDATE t_s_roleinfo t SET t.`RoleCode` = CONCAT('ROLE', newID) WHERE t.`RoleID` = newID;
  WHILE rest IS NOT NULL AND rest <> '' DO
    INSERT INTO t_s_rolepurviewinfo (`RoleID`, `MenuID`, `CreatorID`, `CreateTime`)
      VALUES (newID, CAST(SUBSTRING_INDEX(rest, ',', 1) AS INTEGER), `CreateID`, NOW());
    SET rest = IF(LOCATE(',', rest) > 0, SUBSTRING(rest, LOCATE(',', rest) + 1), NULL);
  END WHILE;
  SELECT t.* FROM t_s_roleinfo t WHERE t.`RoleID` = newID;
END //

-- Adds a role under the given RoleID and returns its row.
CREATE PROCEDURE InsertS_RoleInfoEntityByRoleID(IN `RoleID` BIGINT)
BEGIN
  INSERT INTO t_s_roleinfo (`RoleID`, `RoleCode`, `IsEnable`, `IsDeleted`, `CreateTime`)
    VALUES (`RoleID`, CONCAT('ROLE', `RoleID`), 1, 0, NOW());
  SELECT t.* FROM t_s_roleinfo t WHERE t.`RoleID` = `RoleID`;
END //

-- Removes the role with its menu settings.
CREATE PROCEDURE DeleteS_RoleInfoEntityAny(IN `RoleID` BIGINT)
BEGIN
  DELETE p FROM t_s_rolepurviewinfo p WHERE p.`RoleID` = `RoleID`;
  DELETE t FROM t_s_roleinfo t WHERE t.`RoleID` = `RoleID`;
END //

DELIMITER ;
