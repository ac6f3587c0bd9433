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

DELIMITER ;
