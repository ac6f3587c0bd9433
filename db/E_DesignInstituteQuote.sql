-- t_e_designinstitutequote: the table of E_DesignInstituteQuoteEntity and the stored procedures that E_DesignInstituteQuoteDBO can reach.

CREATE TABLE t_e_designinstitutequote (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `InsID` BIGINT NULL,
  `Price` DECIMAL(19,4) NULL,
  `QuoteCode` VARCHAR(128) NULL,
  `QuoteID` BIGINT NOT NULL AUTO_INCREMENT,
  `Remark` TEXT NULL,
  `TransactionType` BIGINT NULL,
  `Unit` BIGINT NULL,
  `UpdateContent` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UpdatorType` BIGINT NULL,
  `Url` TEXT NULL,
  PRIMARY KEY (`QuoteID`)
);

DELIMITER //
CREATE PROCEDURE GetE_DesignInstituteQuoteEntity(IN `QuoteID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_designinstitutequote t WHERE t.`QuoteID` = `QuoteID`;
END //

CREATE PROCEDURE DeleteE_DesignInstituteQuoteEntity(IN `QuoteID` BIGINT)
BEGIN
  DELETE t FROM t_e_designinstitutequote t WHERE t.`QuoteID` = `QuoteID`;
END //

CREATE PROCEDURE InsertE_DesignInstituteQuoteEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `InsID` BIGINT, IN `Price` DECIMAL(19,4), IN `QuoteCode` VARCHAR(128), IN `Remark` TEXT, IN `TransactionType` BIGINT, IN `Unit` BIGINT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `Url` TEXT, OUT `QuoteID` BIGINT)
BEGIN
  INSERT INTO t_e_designinstitutequote (`CreateTime`, `CreatorID`, `CreatorType`, `InsID`, `Price`, `QuoteCode`, `Remark`, `TransactionType`, `Unit`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `Url`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `InsID`, `Price`, `QuoteCode`, `Remark`, `TransactionType`, `Unit`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `Url`);
  SET `QuoteID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_DesignInstituteQuoteEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `InsID` BIGINT, IN `Price` DECIMAL(19,4), IN `QuoteCode` VARCHAR(128), IN `Remark` TEXT, IN `TransactionType` BIGINT, IN `Unit` BIGINT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `Url` TEXT, IN `QuoteID` BIGINT)
BEGIN
  UPDATE t_e_designinstitutequote t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`InsID` = `InsID`, t.`Price` = `Price`, t.`QuoteCode` = `QuoteCode`, t.`Remark` = `Remark`, t.`TransactionType` = `TransactionType`, t.`Unit` = `Unit`, t.`UpdateContent` = `UpdateContent`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`UpdatorType` = `UpdatorType`, t.`Url` = `Url`
    WHERE t.`QuoteID` = `QuoteID`;
END //

CREATE PROCEDURE GetE_DesignInstituteQuoteCollection(IN `InsID` BIGINT, IN `TransactionType` BIGINT)
BEGIN
  SELECT t.* FROM t_e_designinstitutequote t
    WHERE (`InsID` IS NULL OR t.`InsID` = `InsID`) AND (`TransactionType` IS NULL OR t.`TransactionType` = `TransactionType`)
    ORDER BY t.`QuoteID`;
END //

DELIMITER ;
