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

DELIMITER ;
