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

DELIMITER ;
