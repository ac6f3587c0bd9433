-- t_f_payorganizationinfo: the table of F_PayOrganizationInfoEntity and the stored procedures that F_PayOrganizationInfoDBO can reach.

CREATE TABLE t_f_payorganizationinfo (
  `TypeID` BIGINT NULL,
  `ValidateCode` VARCHAR(128) NULL,
  `CanDraw` TINYINT(1) NULL,
  `CanOnline` TINYINT(1) NULL,
  `CanPay` TINYINT(1) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DrawOrder` INT NULL,
  `DrawTime` TEXT NULL,
  `HCDPercent` DOUBLE NULL,
  `HCDPercentFact` DOUBLE NULL,
  `HCDSingle` DOUBLE NULL,
  `HCDSingleFact` DOUBLE NULL,
  `HCPPercentage` DOUBLE NULL,
  `HCPPercentageFact` DOUBLE NULL,
  `HCPSingle` DOUBLE NULL,
  `HCPSingleFact` DOUBLE NULL,
  `ImageUrl` TEXT NULL,
  `IntroUrl` TEXT NULL,
  `Keyword` TEXT NULL,
  `MerchantCode` TEXT NULL,
  `OrgCode` VARCHAR(128) NULL,
  `OrgID` BIGINT NOT NULL AUTO_INCREMENT,
  `OrgName` VARCHAR(256) NULL,
  `PayOrder` INT NULL,
  `PopuUrl` TEXT NULL,
  `ReceiveUrl` TEXT NULL,
  `Remark` TEXT NULL,
  `SendUrl` TEXT NULL,
  PRIMARY KEY (`OrgID`)
);

DELIMITER //
CREATE PROCEDURE GetF_PayOrganizationInfoEntity(IN `OrgID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_payorganizationinfo t WHERE t.`OrgID` = `OrgID`;
END //

CREATE PROCEDURE DeleteF_PayOrganizationInfoEntity(IN `OrgID` BIGINT)
BEGIN
  DELETE t FROM t_f_payorganizationinfo t WHERE t.`OrgID` = `OrgID`;
END //

CREATE PROCEDURE InsertF_PayOrganizationInfoEntity(IN `TypeID` BIGINT, IN `ValidateCode` VARCHAR(128), IN `CanDraw` TINYINT(1), IN `CanOnline` TINYINT(1), IN `CanPay` TINYINT(1), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DrawOrder` INT, IN `DrawTime` TEXT, IN `HCDPercent` DOUBLE, IN `HCDPercentFact` DOUBLE, IN `HCDSingle` DOUBLE, IN `HCDSingleFact` DOUBLE, IN `HCPPercentage` DOUBLE, IN `HCPPercentageFact` DOUBLE, IN `HCPSingle` DOUBLE, IN `HCPSingleFact` DOUBLE, IN `ImageUrl` TEXT, IN `IntroUrl` TEXT, IN `Keyword` TEXT, IN `MerchantCode` TEXT, IN `OrgCode` VARCHAR(128), IN `OrgName` VARCHAR(256), IN `PayOrder` INT, IN `PopuUrl` TEXT, IN `ReceiveUrl` TEXT, IN `Remark` TEXT, IN `SendUrl` TEXT, OUT `OrgID` BIGINT)
BEGIN
  INSERT INTO t_f_payorganizationinfo (`TypeID`, `ValidateCode`, `CanDraw`, `CanOnline`, `CanPay`, `CreateTime`, `CreatorID`, `DrawOrder`, `DrawTime`, `HCDPercent`, `HCDPercentFact`, `HCDSingle`, `HCDSingleFact`, `HCPPercentage`, `HCPPercentageFact`, `HCPSingle`, `HCPSingleFact`, `ImageUrl`, `IntroUrl`, `Keyword`, `MerchantCode`, `OrgCode`, `OrgName`, `PayOrder`, `PopuUrl`, `ReceiveUrl`, `Remark`, `SendUrl`)
    VALUES (`TypeID`, `ValidateCode`, `CanDraw`, `CanOnline`, `CanPay`, `CreateTime`, `CreatorID`, `DrawOrder`, `DrawTime`, `HCDPercent`, `HCDPercentFact`, `HCDSingle`, `HCDSingleFact`, `HCPPercentage`, `HCPPercentageFact`, `HCPSingle`, `HCPSingleFact`, `ImageUrl`, `IntroUrl`, `Keyword`, `MerchantCode`, `OrgCode`, `OrgName`, `PayOrder`, `PopuUrl`, `ReceiveUrl`, `Remark`, `SendUrl`);
  SET `OrgID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_PayOrganizationInfoEntity(IN `TypeID` BIGINT, IN `ValidateCode` VARCHAR(128), IN `CanDraw` TINYINT(1), IN `CanOnline` TINYINT(1), IN `CanPay` TINYINT(1), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DrawOrder` INT, IN `DrawTime` TEXT, IN `HCDPercent` DOUBLE, IN `HCDPercentFact` DOUBLE, IN `HCDSingle` DOUBLE, IN `HCDSingleFact` DOUBLE, IN `HCPPercentage` DOUBLE, IN `HCPPercentageFact` DOUBLE, IN `HCPSingle` DOUBLE, IN `HCPSingleFact` DOUBLE, IN `ImageUrl` TEXT, IN `IntroUrl` TEXT, IN `Keyword` TEXT, IN `MerchantCode` TEXT, IN `OrgCode` VARCHAR(128), IN `OrgName` VARCHAR(256), IN `PayOrder` INT, IN `PopuUrl` TEXT, IN `ReceiveUrl` TEXT, IN `Remark` TEXT, IN `SendUrl` TEXT, IN `OrgID` BIGINT)
BEGIN
  UPDATE t_f_payorganizationinfo t SET t.`TypeID` = `TypeID`, t.`ValidateCode` = `ValidateCode`, t.`CanDraw` = `CanDraw`, t.`CanOnline` = `CanOnline`, t.`CanPay` = `CanPay`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DrawOrder` = `DrawOrder`, t.`DrawTime` = `DrawTime`, t.`HCDPercent` = `HCDPercent`, t.`HCDPercentFact` = `HCDPercentFact`, t.`HCDSingle` = `HCDSingle`, t.`HCDSingleFact` = `HCDSingleFact`, t.`HCPPercentage` = `HCPPercentage`, t.`HCPPercentageFact` = `HCPPercentageFact`, t.`HCPSingle` = `HCPSingle`, t.`HCPSingleFact` = `HCPSingleFact`, t.`ImageUrl` = `ImageUrl`, t.`IntroUrl` = `IntroUrl`, t.`Keyword` = `Keyword`, t.`MerchantCode` = `MerchantCode`, t.`OrgCode` = `OrgCode`, t.`OrgName` = `OrgName`, t.`PayOrder` = `PayOrder`, t.`PopuUrl` = `PopuUrl`, t.`ReceiveUrl` = `ReceiveUrl`, t.`Remark` = `Remark`, t.`SendUrl` = `SendUrl`
    WHERE t.`OrgID` = `OrgID`;
END //

CREATE PROCEDURE GetF_PayOrganizationInfoCollection()
BEGIN
  SELECT t.* FROM t_f_payorganizationinfo t ORDER BY t.`OrgID`;
END //

DELIMITER ;
