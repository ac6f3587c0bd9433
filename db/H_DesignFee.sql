-- t_h_designfee: the table of H_DesignFeeEntity and the stored procedures that H_DesignFeeDBO can reach.

CREATE TABLE t_h_designfee (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `FeeCode` VARCHAR(128) NULL,
  `FeeDetail` TEXT NULL,
  `FeeID` BIGINT NOT NULL AUTO_INCREMENT,
  `FeeName` VARCHAR(256) NULL,
  `Keyword` TEXT NULL,
  `Remark` TEXT NULL,
  `SortNo` BIGINT NULL,
  `Title` VARCHAR(256) NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `Url` TEXT NULL,
  PRIMARY KEY (`FeeID`)
);

DELIMITER //
CREATE PROCEDURE DeleteH_DesignFeeEntity(IN `FeeID` BIGINT)
BEGIN
  DELETE t FROM t_h_designfee t WHERE t.`FeeID` = `FeeID`;
END //

CREATE PROCEDURE UpdateH_DesignFeeEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FeeCode` VARCHAR(128), IN `FeeDetail` TEXT, IN `FeeName` VARCHAR(256), IN `Keyword` TEXT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `Title` VARCHAR(256), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, IN `FeeID` BIGINT)
BEGIN
  UPDATE t_h_designfee t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`FeeCode` = `FeeCode`, t.`FeeDetail` = `FeeDetail`, t.`FeeName` = `FeeName`, t.`Keyword` = `Keyword`, t.`Remark` = `Remark`, t.`SortNo` = `SortNo`, t.`Title` = `Title`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`Url` = `Url`
    WHERE t.`FeeID` = `FeeID`;
END //

CREATE PROCEDURE GetH_DesignFeeCollection()
BEGIN
  SELECT t.* FROM t_h_designfee t ORDER BY t.`FeeID`;
END //

-- GetH_DesignFeeEntity (override): one fee standard by its key.
CREATE PROCEDURE GetH_DesignFeeEntityByFeeID(IN `FeeID` BIGINT)
BEGIN
  SELECT t.* FROM t_h_designfee t WHERE t.`FeeID` = `FeeID`;
END //

-- The insert of H_DesignFeeDBO: adds the row and gives it a FeeCode ("DF" and the key)
-- when the caller leaves FeeCode empty; the key and the code come back on the entity.
CREATE PROCEDURE InsertH_DesignFeeEntityForCode(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, INOUT `FeeCode` VARCHAR(128), IN `FeeDetail` TEXT, IN `FeeName` VARCHAR(256), IN `Keyword` TEXT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `Title` VARCHAR(256), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, OUT `FeeID` BIGINT)
BEGIN
  INSERT INTO t_h_designfee (`CreateTime`, `CreatorID`, `FeeCode`, `FeeDetail`, `FeeName`, `Keyword`, `Remark`, `SortNo`, `Title`, `UpdateTime`, `UpdatorID`, `Url`)
    VALUES (`CreateTime`, `CreatorID`, `FeeCode`, `FeeDetail`, `FeeName`, `Keyword`, `Remark`, `SortNo`, `Title`, `UpdateTime`, `UpdatorID`, `Url`);
  SET `FeeID` = LAST_INSERT_ID();
  IF `FeeCode` IS NULL OR `FeeCode` = '' THEN
    SET `FeeCode` = CONCAT('DF', LPAD(`FeeID`, 8, '0'));
    UPDATE t_h_designfee t SET t.`FeeCode` = `FeeCode` WHERE t.`FeeID` = `FeeID`;
  END IF;
END //

-- UpdateH_DesignFeeEntity when the entity's Remark is null: changes every field but Remark,
-- which keeps its stored value.
CREATE PROCEDURE UpdateH_DesignFeeEntityByFeeID(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FeeCode` VARCHAR(128), IN `FeeDetail` TEXT, IN `FeeName` VARCHAR(256), IN `Keyword` TEXT, IN `Remark` TEXT, IN `SortNo` BIGINT, IN `Title` VARCHAR(256), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `Url` TEXT, IN `FeeID` BIGINT)
BEGIN
  UPDATE t_h_designfee t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`FeeCode` = `FeeCode`, t.`FeeDetail` = `FeeDetail`, t.`FeeName` = `FeeName`, t.`Keyword` = `Keyword`, t.`SortNo` = `SortNo`, t.`Title` = `Title`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`Url` = `Url`
    WHERE t.`FeeID` = `FeeID`;
END //

DELIMITER ;
