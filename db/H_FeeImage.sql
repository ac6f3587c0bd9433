-- t_h_feeimage: the table of H_FeeImageEntity and the stored procedures that H_FeeImageDBO can reach.

CREATE TABLE t_h_feeimage (
  `Code` VARCHAR(128) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `FeeID` BIGINT NULL,
  `ImageID` BIGINT NOT NULL AUTO_INCREMENT,
  `ImageName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `Url` TEXT NULL,
  PRIMARY KEY (`ImageID`)
);

DELIMITER //
CREATE PROCEDURE GetH_FeeImageEntity(IN `ImageID` BIGINT)
BEGIN
  SELECT t.* FROM t_h_feeimage t WHERE t.`ImageID` = `ImageID`;
END //

CREATE PROCEDURE DeleteH_FeeImageEntity(IN `ImageID` BIGINT)
BEGIN
  DELETE t FROM t_h_feeimage t WHERE t.`ImageID` = `ImageID`;
END //

CREATE PROCEDURE InsertH_FeeImageEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FeeID` BIGINT, IN `ImageName` VARCHAR(256), IN `Remark` TEXT, IN `Url` TEXT, OUT `ImageID` BIGINT)
BEGIN
  INSERT INTO t_h_feeimage (`Code`, `CreateTime`, `CreatorID`, `FeeID`, `ImageName`, `Remark`, `Url`)
    VALUES (`Code`, `CreateTime`, `CreatorID`, `FeeID`, `ImageName`, `Remark`, `Url`);
  SET `ImageID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateH_FeeImageEntity(IN `Code` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `FeeID` BIGINT, IN `ImageName` VARCHAR(256), IN `Remark` TEXT, IN `Url` TEXT, IN `ImageID` BIGINT)
BEGIN
  UPDATE t_h_feeimage t SET t.`Code` = `Code`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`FeeID` = `FeeID`, t.`ImageName` = `ImageName`, t.`Remark` = `Remark`, t.`Url` = `Url`
    WHERE t.`ImageID` = `ImageID`;
END //

CREATE PROCEDURE GetH_FeeImageCollection()
BEGIN
  SELECT t.* FROM t_h_feeimage t ORDER BY t.`ImageID`;
END //

DELIMITER ;
