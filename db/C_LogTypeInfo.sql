-- t_c_logtypeinfo: the table of C_LogTypeInfoEntity and the stored procedures that C_LogTypeInfoDBO can reach.

CREATE TABLE t_c_logtypeinfo (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `Keyword` TEXT NULL,
  `LogTypeID` BIGINT NOT NULL AUTO_INCREMENT,
  `LogTypeName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`LogTypeID`)
);

DELIMITER //
CREATE PROCEDURE GetC_LogTypeInfoEntity(IN `LogTypeID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_logtypeinfo t WHERE t.`LogTypeID` = `LogTypeID`;
END //

CREATE PROCEDURE DeleteC_LogTypeInfoEntity(IN `LogTypeID` BIGINT)
BEGIN
  DELETE t FROM t_c_logtypeinfo t WHERE t.`LogTypeID` = `LogTypeID`;
END //

CREATE PROCEDURE InsertC_LogTypeInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Keyword` TEXT, IN `LogTypeName` VARCHAR(256), IN `Remark` TEXT, OUT `LogTypeID` BIGINT)
BEGIN
  INSERT INTO t_c_logtypeinfo (`Code`, `CreateTime`, `CreatorID`, `Keyword`, `LogTypeName`, `Remark`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `Keyword`, `LogTypeName`, `Remark`);
  SET `LogTypeID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_LogTypeInfoEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `Keyword` TEXT, IN `LogTypeName` VARCHAR(256), IN `Remark` TEXT, IN `LogTypeID` BIGINT)
BEGIN
  UPDATE t_c_logtypeinfo t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`Keyword` = `Keyword`, t.`LogTypeName` = `LogTypeName`, t.`Remark` = `Remark`
    WHERE t.`LogTypeID` = `LogTypeID`;
END //

CREATE PROCEDURE GetC_LogTypeInfoCollection()
BEGIN
  SELECT t.* FROM t_c_logtypeinfo t ORDER BY t.`LogTypeID`;
END //

DELIMITER ;
