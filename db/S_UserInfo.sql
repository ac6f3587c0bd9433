-- t_s_userinfo: the table of S_UserInfoEntity and the stored procedures that S_UserInfoDBO can reach.

CREATE TABLE t_s_userinfo (
  `BuMenID` BIGINT NULL,
  `BuMenName` VARCHAR(256) NULL,
  `CardNo` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DiquID` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsEnable` TINYINT(1) NULL,
  `LoginName` VARCHAR(128) NULL,
  `Password` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UserCode` VARCHAR(128) NULL,
  `UserDesc` TEXT NULL,
  `UserID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserName` VARCHAR(256) NULL,
  PRIMARY KEY (`UserID`)
);

DELIMITER //
CREATE PROCEDURE GetS_UserInfoCollection()
BEGIN
  SELECT t.* FROM t_s_userinfo t ORDER BY t.`UserID`;
END //

CREATE PROCEDURE GetS_UserInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_s_userinfo t WHERE TRUE;
  SET `PageCount` = CEIL(`RecordCount` / size);
  SELECT t.* FROM t_s_userinfo t WHERE TRUE ORDER BY t.`UserID` LIMIT size OFFSET skip;
END //

CREATE PROCEDURE GetS_UserInfoEntityForRole(IN `UserID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_userinfo t WHERE t.`UserID` = `UserID`;
END //

CREATE PROCEDURE GetS_UserInfoEntityByLoginName(IN `LoginName` VARCHAR(128))
BEGIN
  SELECT t.* FROM t_s_userinfo t WHERE t.`LoginName` = `LoginName`;
END //

-- Changes the profile; the login name and the password stay as they are.
CREATE PROCEDURE UpdateS_UserInfoEntityOrRole(IN `UserID` BIGINT, IN `UserName` VARCHAR(256), IN `UserCode` VARCHAR(128), IN `CardNo` VARCHAR(128),
  IN `BuMenID` BIGINT, IN `BuMenName` VARCHAR(256), IN `DiquID` BIGINT, IN `IsEnable` TINYINT(1), IN `IsDeleted` TINYINT(1), IN `UserDesc` TEXT,
  IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT)
BEGIN
  UPDATE t_s_userinfo t SET t.`UserName` = `UserName`, t.`UserCode` = `UserCode`, t.`CardNo` = `CardNo`, t.`BuMenID` = `BuMenID`,
    t.`BuMenName` = `BuMenName`, t.`DiquID` = `DiquID`, t.`IsEnable` = `IsEnable`, t.`IsDeleted` = `IsDeleted`, t.`UserDesc` = `UserDesc`,
    t.`Remark` = `Remark`, t.`UpdateTime` = IFNULL(`UpdateTime`, NOW()), t.`UpdatorID` = `UpdatorID`
    WHERE t.`UserID` = `UserID`;
END //

CREATE PROCEDURE UpdateS_UserInfoPWD(IN `UserID` BIGINT, IN `Password` VARCHAR(256), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT)
BEGIN
  UPDATE t_s_userinfo t SET t.`Password` = `Password`, t.`UpdateTime` = IFNULL(`UpdateTime`, NOW()), t.`UpdatorID` = `UpdatorID`
    WHERE t.`UserID` = `UserID`;
END //

-- Removes the user with the user's roles.
CREATE PROCEDURE DeleteS_UserInfoEntityOrRole(IN `UserID` BIGINT)
BEGIN
  DELETE r FROM t_s_userroleinfo r WHERE r.`UserID` = `UserID`;
  DELETE t FROM t_s_userinfo t WHERE t.`UserID` = `UserID`;
END //

-- Adds the user; a user without a UserCode gets one made from the new UserID.
CREATE PROCEDURE InsertS_UserInfoEntityForCode(IN `BuMenID` BIGINT, IN `BuMenName` VARCHAR(256), IN `CardNo` VARCHAR(128), IN `CreateTime` DATETIME,
  IN `CreatorID` BIGINT, IN `DiquID` BIGINT, IN `IsDeleted` TINYINT(1), IN `IsEnable` TINYINT(1), IN `LoginName` VARCHAR(128), IN `Password` VARCHAR(256),
  IN `Remark` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, INOUT `UserCode` VARCHAR(128), IN `UserDesc` TEXT, IN `UserName` VARCHAR(256),
  OUT `UserID` BIGINT)
BEGIN
  INSERT INTO t_s_userinfo (`BuMenID`, `BuMenName`, `CardNo`, `CreateTime`, `CreatorID`, `DiquID`, `IsDeleted`, `IsEnable`, `LoginName`, `Password`,
    `Remark`, `UpdateTime`, `UpdatorID`, `UserCode`, `UserDesc`, `UserName`)
    VALUES (`BuMenID`, `BuMenName`, `CardNo`, IFNULL(`CreateTime`, NOW()), `CreatorID`, `DiquID`, `IsDeleted`, `IsEnable`, `LoginName`, `Password`,
    `Remark`, `UpdateTime`, `UpdatorID`, `UserCode`, `UserDesc`, `UserName`);
  SET `UserID` = LAST_INSERT_ID();
  SET `UserCode` = IFNULL(`UserCode`, CONCAT('U', `UserID`));
  UPDATE t_s_userinfo t SET t.`UserCode` = `UserCode` WHERE t.`UserID` = `UserID`;
END //

DELIMITER ;
