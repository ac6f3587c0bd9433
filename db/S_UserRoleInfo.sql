-- t_s_userroleinfo: the table of S_UserRoleInfoEntity and the stored procedures that S_UserRoleInfoDBO can reach.

CREATE TABLE t_s_userroleinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Remark` TEXT NULL,
  `RoleID` BIGINT NULL,
  `SetCode` VARCHAR(128) NULL,
  `SetID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` BIGINT NULL,
  PRIMARY KEY (`SetID`)
);

DELIMITER //
CREATE PROCEDURE GetS_UserRoleInfoEntity(IN `SetID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_userroleinfo t WHERE t.`SetID` = `SetID`;
END //

CREATE PROCEDURE DeleteS_UserRoleInfoEntity(IN `SetID` BIGINT)
BEGIN
  DELETE t FROM t_s_userroleinfo t WHERE t.`SetID` = `SetID`;
END //

CREATE PROCEDURE UpdateS_UserRoleInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SetCode` VARCHAR(128), IN `UserID` BIGINT, IN `SetID` BIGINT)
BEGIN
  UPDATE t_s_userroleinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`Remark` = `Remark`, t.`RoleID` = `RoleID`, t.`SetCode` = `SetCode`, t.`UserID` = `UserID`
    WHERE t.`SetID` = `SetID`;
END //

CREATE PROCEDURE GetS_UserRoleInfoCollection()
BEGIN
  SELECT t.* FROM t_s_userroleinfo t ORDER BY t.`SetID`;
END //

-- Gives a user a role; a row without a SetCode gets one made from the new SetID.
CREATE PROCEDURE InsertS_UserRoleInfoEntityForCode(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT,
  INOUT `SetCode` VARCHAR(128), IN `UserID` BIGINT, OUT `SetID` BIGINT)
BEGIN
  INSERT INTO t_s_userroleinfo (`CreateTime`, `CreatorID`, `Remark`, `RoleID`, `SetCode`, `UserID`)
    VALUES (IFNULL(`CreateTime`, NOW()), `CreatorID`, `Remark`, `RoleID`, `SetCode`, `UserID`);
  SET `SetID` = LAST_INSERT_ID();
  SET `SetCode` = IFNULL(`SetCode`, CONCAT('UR', `SetID`));
  UPDATE t_s_userroleinfo t SET t.`SetCode` = `SetCode` WHERE t.`SetID` = `SetID`;
END //

DELIMITER ;
