-- t_d_worksdetaildealinfo: the table of D_WorksDetailDealInfoEntity and the stored procedures that D_WorksDetailDealInfoDBO can reach.

CREATE TABLE t_d_worksdetaildealinfo (
  `AfterStatus` BIGINT NULL,
  `BeforeStatus` BIGINT NULL,
  `ChangeDesc` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `DealCode` VARCHAR(128) NULL,
  `DealID` BIGINT NOT NULL AUTO_INCREMENT,
  `DetailID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DealID`)
);

DELIMITER //
CREATE PROCEDURE GetD_WorksDetailDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_worksdetaildealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE DeleteD_WorksDetailDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  DELETE t FROM t_d_worksdetaildealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE InsertD_WorksDetailDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `ChangeDesc` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DetailID` BIGINT, IN `Remark` TEXT, OUT `DealID` BIGINT)
BEGIN
  INSERT INTO t_d_worksdetaildealinfo (`AfterStatus`, `BeforeStatus`, `ChangeDesc`, `CreateTime`, `CreatorID`, `CreatorType`, `DealCode`, `DetailID`, `Remark`)
    VALUES (`AfterStatus`, `BeforeStatus`, `ChangeDesc`, `CreateTime`, `CreatorID`, `CreatorType`, `DealCode`, `DetailID`, `Remark`);
  SET `DealID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_WorksDetailDealInfoEntity(IN `AfterStatus` BIGINT, IN `BeforeStatus` BIGINT, IN `ChangeDesc` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `DealCode` VARCHAR(128), IN `DetailID` BIGINT, IN `Remark` TEXT, IN `DealID` BIGINT)
BEGIN
  UPDATE t_d_worksdetaildealinfo t SET t.`AfterStatus` = `AfterStatus`, t.`BeforeStatus` = `BeforeStatus`, t.`ChangeDesc` = `ChangeDesc`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`DealCode` = `DealCode`, t.`DetailID` = `DetailID`, t.`Remark` = `Remark`
    WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE GetD_WorksDetailDealInfoCollection()
BEGIN
  SELECT t.* FROM t_d_worksdetaildealinfo t ORDER BY t.`DealID`;
END //

DELIMITER ;
