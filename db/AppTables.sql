-- t_apptables: the table of AppTablesEntity and the stored procedures that AppTablesDBO can reach.

CREATE TABLE t_apptables (
  `FreePanelHeight` VARCHAR(128) NULL,
  `FreePanelWidth` INT NULL,
  `ModifyFlag` TINYINT(1) NULL,
  `SQLAfterFrom` TEXT NULL,
  `TableCode` VARCHAR(256) NOT NULL,
  `TableLongName` TEXT NULL,
  `TableName` VARCHAR(256) NULL,
  `TableShortName` VARCHAR(256) NULL,
  `TableType` CHAR(1) NULL,
  PRIMARY KEY (`TableCode`)
);

DELIMITER //
CREATE PROCEDURE GetAppTablesEntity(IN `TableCode` VARCHAR(256))
BEGIN
  SELECT t.* FROM t_apptables t WHERE t.`TableCode` = `TableCode`;
END //

CREATE PROCEDURE DeleteAppTablesEntity(IN `TableCode` VARCHAR(256))
BEGIN
  DELETE t FROM t_apptables t WHERE t.`TableCode` = `TableCode`;
END //

CREATE PROCEDURE InsertAppTablesEntity(IN `FreePanelHeight` VARCHAR(128), IN `FreePanelWidth` INT, IN `ModifyFlag` TINYINT(1), IN `SQLAfterFrom` TEXT, IN `TableLongName` TEXT, IN `TableName` VARCHAR(256), IN `TableShortName` VARCHAR(256), IN `TableType` CHAR(1), IN `TableCode` VARCHAR(256))
BEGIN
  INSERT INTO t_apptables (`FreePanelHeight`, `FreePanelWidth`, `ModifyFlag`, `SQLAfterFrom`, `TableLongName`, `TableName`, `TableShortName`, `TableType`, `TableCode`)
    VALUES (`FreePanelHeight`, `FreePanelWidth`, `ModifyFlag`, `SQLAfterFrom`, `TableLongName`, `TableName`, `TableShortName`, `TableType`, `TableCode`);
END //

CREATE PROCEDURE UpdateAppTablesEntity(IN `FreePanelHeight` VARCHAR(128), IN `FreePanelWidth` INT, IN `ModifyFlag` TINYINT(1), IN `SQLAfterFrom` TEXT, IN `TableLongName` TEXT, IN `TableName` VARCHAR(256), IN `TableShortName` VARCHAR(256), IN `TableType` CHAR(1), IN `TableCode` VARCHAR(256))
BEGIN
  UPDATE t_apptables t SET t.`FreePanelHeight` = `FreePanelHeight`, t.`FreePanelWidth` = `FreePanelWidth`, t.`ModifyFlag` = `ModifyFlag`, t.`SQLAfterFrom` = `SQLAfterFrom`, t.`TableLongName` = `TableLongName`, t.`TableName` = `TableName`, t.`TableShortName` = `TableShortName`, t.`TableType` = `TableType`
    WHERE t.`TableCode` = `TableCode`;
END //

CREATE PROCEDURE GetAppTablesCollection()
BEGIN
  SELECT t.* FROM t_apptables t ORDER BY t.`TableCode`;
END //

DELIMITER ;
