-- t_s_loginfo: the table of S_LogInfoEntity and the stored procedures that S_LogInfoDBO can reach.

CREATE TABLE t_s_loginfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `LogCode` VARCHAR(128) NULL,
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `MenuID` BIGINT NULL,
  `OperateDesc` TEXT NULL,
  `OperateType` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`LogID`)
);

DELIMITER //
CREATE PROCEDURE GetS_LogInfoEntity(IN `LogID` BIGINT)
BEGIN
  SELECT t.* FROM t_s_loginfo t WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE DeleteS_LogInfoEntity(IN `LogID` BIGINT)
BEGIN
  DELETE t FROM t_s_loginfo t WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE UpdateS_LogInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `LogCode` VARCHAR(128), IN `MenuID` BIGINT, IN `OperateDesc` TEXT, IN `OperateType` BIGINT, IN `Remark` TEXT, IN `LogID` BIGINT)
BEGIN
  UPDATE t_s_loginfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`LogCode` = `LogCode`, t.`MenuID` = `MenuID`, t.`OperateDesc` = `OperateDesc`, t.`OperateType` = `OperateType`, t.`Remark` = `Remark`
    WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE GetS_LogInfoCollection()
BEGIN
  SELECT t.* FROM t_s_loginfo t ORDER BY t.`LogID`;
END //

CREATE PROCEDURE InsertS_LogInfoEntityForCode(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, INOUT `LogCode` VARCHAR(128), IN `MenuID` BIGINT, IN `OperateDesc` TEXT, IN `OperateType` BIGINT, IN `Remark` TEXT, OUT `LogID` BIGINT)
BEGIN
  INSERT INTO t_s_loginfo (`CreateTime`, `CreatorID`, `LogCode`, `MenuID`, `OperateDesc`, `OperateType`, `Remark`)
    VALUES (IFNULL(`CreateTime`, NOW()), `CreatorID`, `LogCode`, `MenuID`, `OperateDesc`, `OperateType`, `Remark`);
  SET `LogID` = LAST_INSERT_ID();
  SET `LogCode` = IFNULL(`LogCode`, CONCAT('LOG', `LogID`));
  UPDATE t_s_loginfo t SET t.`LogCode` = `LogCode` WHERE t.`LogID` = `LogID`;
END //

CREATE PROCEDURE GetS_LogInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE skip INT DEFAULT (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_s_loginfo t WHERE TRUE;
  SET `PageCount` = CEIL(`RecordCount` / size);
  SELECT t.* FROM t_s_loginfo t WHERE TRUE ORDER BY t.`LogID` LIMIT size OFFSET skip;
END //

DELIMITER ;
