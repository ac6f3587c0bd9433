-- t_c_paymentmethodinfo: the table of C_PaymentMethodInfoEntity and the stored procedures that C_PaymentMethodInfoDBO can reach.

CREATE TABLE t_c_paymentmethodinfo (
  `ClassName` TEXT NULL,
  `ConfigureArgs` TEXT NULL,
  `ConfigurePath` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `EncryptionParameter` TEXT NULL,
  `IsActive` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `PaymentDescription` TEXT NULL,
  `PaymentMethodCode` VARCHAR(128) NULL,
  `PaymentMethodID` BIGINT NOT NULL AUTO_INCREMENT,
  `PaymentName` VARCHAR(256) NULL,
  `Remark` TEXT NULL,
  `ReturnPath` TEXT NULL,
  `SortNo` INT NULL,
  `VisibleName` VARCHAR(256) NULL,
  PRIMARY KEY (`PaymentMethodID`)
);

DELIMITER //
CREATE PROCEDURE GetC_PaymentMethodInfoEntity(IN `PaymentMethodID` BIGINT)
BEGIN
  SELECT t.* FROM t_c_paymentmethodinfo t WHERE t.`PaymentMethodID` = `PaymentMethodID`;
END //

CREATE PROCEDURE DeleteC_PaymentMethodInfoEntity(IN `PaymentMethodID` BIGINT)
BEGIN
  DELETE t FROM t_c_paymentmethodinfo t WHERE t.`PaymentMethodID` = `PaymentMethodID`;
END //

CREATE PROCEDURE InsertC_PaymentMethodInfoEntity(IN `ClassName` TEXT, IN `ConfigureArgs` TEXT, IN `ConfigurePath` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EncryptionParameter` TEXT, IN `IsActive` TINYINT(1), IN `Keyword` TEXT, IN `PaymentDescription` TEXT, IN `PaymentMethodCode` VARCHAR(128), IN `PaymentName` VARCHAR(256), IN `Remark` TEXT, IN `ReturnPath` TEXT, IN `SortNo` INT, IN `VisibleName` VARCHAR(256), OUT `PaymentMethodID` BIGINT)
BEGIN
  INSERT INTO t_c_paymentmethodinfo (`ClassName`, `ConfigureArgs`, `ConfigurePath`, `CreateTime`, `CreatorID`, `EncryptionParameter`, `IsActive`, `Keyword`, `PaymentDescription`, `PaymentMethodCode`, `PaymentName`, `Remark`, `ReturnPath`, `SortNo`, `VisibleName`)
    VALUES (`ClassName`, `ConfigureArgs`, `ConfigurePath`, `CreateTime`, `CreatorID`, `EncryptionParameter`, `IsActive`, `Keyword`, `PaymentDescription`, `PaymentMethodCode`, `PaymentName`, `Remark`, `ReturnPath`, `SortNo`, `VisibleName`);
  SET `PaymentMethodID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateC_PaymentMethodInfoEntity(IN `ClassName` TEXT, IN `ConfigureArgs` TEXT, IN `ConfigurePath` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `EncryptionParameter` TEXT, IN `IsActive` TINYINT(1), IN `Keyword` TEXT, IN `PaymentDescription` TEXT, IN `PaymentMethodCode` VARCHAR(128), IN `PaymentName` VARCHAR(256), IN `Remark` TEXT, IN `ReturnPath` TEXT, IN `SortNo` INT, IN `VisibleName` VARCHAR(256), IN `PaymentMethodID` BIGINT)
BEGIN
  UPDATE t_c_paymentmethodinfo t SET t.`ClassName` = `ClassName`, t.`ConfigureArgs` = `ConfigureArgs`, t.`ConfigurePath` = `ConfigurePath`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`EncryptionParameter` = `EncryptionParameter`, t.`IsActive` = `IsActive`, t.`Keyword` = `Keyword`, t.`PaymentDescription` = `PaymentDescription`, t.`PaymentMethodCode` = `PaymentMethodCode`, t.`PaymentName` = `PaymentName`, t.`Remark` = `Remark`, t.`ReturnPath` = `ReturnPath`, t.`SortNo` = `SortNo`, t.`VisibleName` = `VisibleName`
    WHERE t.`PaymentMethodID` = `PaymentMethodID`;
END //

CREATE PROCEDURE GetC_PaymentMethodInfoCollection()
BEGIN
  SELECT t.* FROM t_c_paymentmethodinfo t ORDER BY t.`PaymentMethodID`;
END //

DELIMITER ;
