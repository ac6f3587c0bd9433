-- t_s_rolepurviewinfo: the table of S_RolePurviewInfoEntity and the stored procedures that S_RolePurviewInfoDBO can reach.

CREATE TABLE t_s_rolepurviewinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsSysManager` TINYINT(1) NULL,
  `MenuID` BIGINT NULL,
  `Remark` TEXT NULL,
  `RoleDesc` TEXT NULL,
  `RoleID` BIGINT NULL,
  `SetCode` VARCHAR(128) NULL,
  `SetID` BIGINT NOT NULL AUTO_INCREMENT,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`SetID`)
);

DELIMITER //
CREATE PROCEDURE GetS_RolePurviewInfoEntity(IN `SetID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_rolepurviewinfo t WHERE t.`SetID` = `SetID`;
END //

CREATE PROCEDURE DeleteS_RolePurviewInfoEntity(IN `SetID` BIGINT)
BEGIN
  DELETE t FROM t_s_rolepurviewinfo t WHERE t.`SetID` = `SetID`;
END //

CREATE PROCEDURE InsertS_RolePurviewInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsSysManager` TINYINT(1), IN `MenuID` BIGINT, IN `Remark` TEXT, IN `RoleDesc` TEXT, IN `RoleID` BIGINT, IN `SetCode` VARCHAR(128), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, OUT `SetID` BIGINT)
BEGIN
  INSERT INTO t_s_rolepurviewinfo (`CreateTime`, `CreatorID`, `IsSysManager`, `MenuID`, `Remark`, `RoleDesc`, `RoleID`, `SetCode`, `UpdateTime`, `UpdatorID`)
    VALUES (`CreateTime`, `CreatorID`, `IsSysManager`, `MenuID`, `Remark`, `RoleDesc`, `RoleID`, `SetCode`, `UpdateTime`, `UpdatorID`);
  SET `SetID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE GetS_RolePurviewInfoCollection()
BEGIN
  SELECT t.* FROM t_s_rolepurviewinfo t ORDER BY t.`SetID`;
END //

CREATE PROCEDURE GetS_RolePurviewInfoForPaging(IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_s_rolepurviewinfo t WHERE TRUE;
  SET `PageCount` = CEIL(`RecordCount` / size);
  SELECT t.* FROM t_s_rolepurviewinfo t WHERE TRUE ORDER BY t.`SetID` LIMIT size OFFSET skip;
END //

CREATE PROCEDURE GetS_RolePurviewInfoConllectionForRoleID(IN `ID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_rolepurviewinfo t WHERE t.`RoleID` = `ID` ORDER BY t.`MenuID`;
END //

CREATE PROCEDURE UpdateS_RolePurviewInfoEntityForMenID(IN `SetID` BIGINT, IN `MenuID` BIGINT, IN `RoleID` BIGINT, IN `IsSysManager` TINYINT(1), IN `RoleDesc` TEXT, IN `SetCode` VARCHAR(128), IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT)
BEGIN
  UPDATE t_s_rolepurviewinfo t SET t.`MenuID` = `MenuID`, t.`RoleID` = `RoleID`, t.`IsSysManager` = `IsSysManager`, t.`RoleDesc` = `RoleDesc`,
    t.`SetCode` = `SetCode`, t.`Remark` = `Remark`, t.`UpdateTime` = IFNULL(`UpdateTime`, NOW()), t.`UpdatorID` = `UpdatorID`
    WHERE t.`SetID` = `SetID`;
END //

CREATE PROCEDURE DeleteS_RolePurviewInfoEntityByRoleID(IN `RoleID` BIGINT)
BEGIN
  DELETE t FROM t_s_rolepurviewinfo t WHERE t.`RoleID` = `RoleID`;
END //

DELIMITER ;
