-- t_appcolumns: the table of AppColumnsEntity and the stored procedures that AppColumnsDBO can reach.

CREATE TABLE t_appcolumns (
  `AllowChangeWidth` TINYINT(1) NULL,
  `AllowEdit` TINYINT(1) NULL,
  `AllowNull` TINYINT(1) NULL,
  `AllowSearch` TINYINT(1) NULL,
  `AllowSort` TINYINT(1) NULL,
  `Code` VARCHAR(256) NOT NULL,
  `ColFreeHeight` VARCHAR(128) NULL,
  `ColFreeTop` VARCHAR(128) NULL,
  `ColFreeWidth` VARCHAR(128) NULL,
  `Comment` TEXT NULL,
  `DataType` VARCHAR(128) NULL,
  `DataTypeCS` VARCHAR(128) NULL,
  `DataTypePre` VARCHAR(128) NULL,
  `EditType` VARCHAR(128) NULL,
  `EditTypePre` VARCHAR(128) NULL,
  `FieldShortName` VARCHAR(256) NULL,
  `GridWidth` INT NULL,
  `HasEvent` TINYINT(1) NULL,
  `InitInfo` TEXT NULL,
  `InitType` INT NULL,
  `LabelAlign` CHAR(2) NULL,
  `Len` INT NULL,
  `LenEx` INT NULL,
  `LineNumber` INT NULL,
  `MaxID` TINYINT(1) NULL,
  `MultiLine` TINYINT(1) NULL,
  `MultiSelect` TINYINT(1) NULL,
  `Name` VARCHAR(256) NULL,
  `PKFlag` CHAR(1) NULL,
  `RegExp` TEXT NULL,
  `SerialNo` INT NULL,
  `ShowDefault` TINYINT(1) NULL,
  `ShowInClientFree` TINYINT(1) NULL,
  `ShowInClientGrid` TINYINT(1) NULL,
  `ShowInFree` TINYINT(1) NULL,
  `ShowInGrid` TINYINT(1) NULL,
  `ShowInWebFree` TINYINT(1) NULL,
  `ShowInWebGrid` TINYINT(1) NULL,
  `TableCode` VARCHAR(256) NOT NULL,
  `UseRegExp` TINYINT(1) NULL,
  `ValueAlign` CHAR(2) NULL,
  PRIMARY KEY (`Code`, `TableCode`)
);

DELIMITER //
CREATE PROCEDURE GetAppColumnsEntity(IN `Code` VARCHAR(256), IN `TableCode` VARCHAR(256))
BEGIN
  SELECT t.* FROM t_appcolumns t WHERE t.`Code` = `Code` AND t.`TableCode` = `TableCode`;
END //

CREATE PROCEDURE DeleteAppColumnsEntity(IN `Code` VARCHAR(256), IN `TableCode` VARCHAR(256))
BEGIN
  DELETE t FROM t_appcolumns t WHERE t.`Code` = `Code` AND t.`TableCode` = `TableCode`;
END //

CREATE PROCEDURE InsertAppColumnsEntity(IN `AllowChangeWidth` TINYINT(1), IN `AllowEdit` TINYINT(1), IN `AllowNull` TINYINT(1), IN `AllowSearch` TINYINT(1), IN `AllowSort` TINYINT(1), IN `ColFreeHeight` VARCHAR(128), IN `ColFreeTop` VARCHAR(128), IN `ColFreeWidth` VARCHAR(128), IN `Comment` TEXT, IN `DataType` VARCHAR(128), IN `DataTypeCS` VARCHAR(128), IN `DataTypePre` VARCHAR(128), IN `EditType` VARCHAR(128), IN `EditTypePre` VARCHAR(128), IN `FieldShortName` VARCHAR(256), IN `GridWidth` INT, IN `HasEvent` TINYINT(1), IN `InitInfo` TEXT, IN `InitType` INT, IN `LabelAlign` CHAR(2), IN `Len` INT, IN `LenEx` INT, IN `LineNumber` INT, IN `MaxID` TINYINT(1), IN `MultiLine` TINYINT(1), IN `MultiSelect` TINYINT(1), IN `Name` VARCHAR(256), IN `PKFlag` CHAR(1), IN `RegExp` TEXT, IN `SerialNo` INT, IN `ShowDefault` TINYINT(1), IN `ShowInClientFree` TINYINT(1), IN `ShowInClientGrid` TINYINT(1), IN `ShowInFree` TINYINT(1), IN `ShowInGrid` TINYINT(1), IN `ShowInWebFree` TINYINT(1), IN `ShowInWebGrid` TINYINT(1), IN `UseRegExp` TINYINT(1), IN `ValueAlign` CHAR(2), IN `Code` VARCHAR(256), IN `TableCode` VARCHAR(256))
BEGIN
  INSERT INTO t_appcolumns (`AllowChangeWidth`, `AllowEdit`, `AllowNull`, `AllowSearch`, `AllowSort`, `ColFreeHeight`, `ColFreeTop`, `ColFreeWidth`, `Comment`, `DataType`, `DataTypeCS`, `DataTypePre`, `EditType`, `EditTypePre`, `FieldShortName`, `GridWidth`, `HasEvent`, `InitInfo`, `InitType`, `LabelAlign`, `Len`, `LenEx`, `LineNumber`, `MaxID`, `MultiLine`, `MultiSelect`, `Name`, `PKFlag`, `RegExp`, `SerialNo`, `ShowDefault`, `ShowInClientFree`, `ShowInClientGrid`, `ShowInFree`, `ShowInGrid`, `ShowInWebFree`, `ShowInWebGrid`, `UseRegExp`, `ValueAlign`, `Code`, `TableCode`)
    VALUES (`AllowChangeWidth`, `AllowEdit`, `AllowNull`, `AllowSearch`, `AllowSort`, `ColFreeHeight`, `ColFreeTop`, `ColFreeWidth`, `Comment`, `DataType`, `DataTypeCS`, `DataTypePre`, `EditType`, `EditTypePre`, `FieldShortName`, `GridWidth`, `HasEvent`, `InitInfo`, `InitType`, `LabelAlign`, `Len`, `LenEx`, `LineNumber`, `MaxID`, `MultiLine`, `MultiSelect`, `Name`, `PKFlag`, `RegExp`, `SerialNo`, `ShowDefault`, `ShowInClientFree`, `ShowInClientGrid`, `ShowInFree`, `ShowInGrid`, `ShowInWebFree`, `ShowInWebGrid`, `UseRegExp`, `ValueAlign`, `Code`, `TableCode`);
END //

CREATE PROCEDURE UpdateAppColumnsEntity(IN `AllowChangeWidth` TINYINT(1), IN `AllowEdit` TINYINT(1), IN `AllowNull` TINYINT(1), IN `AllowSearch` TINYINT(1), IN `AllowSort` TINYINT(1), IN `ColFreeHeight` VARCHAR(128), IN `ColFreeTop` VARCHAR(128), IN `ColFreeWidth` VARCHAR(128), IN `Comment` TEXT, IN `DataType` VARCHAR(128), IN `DataTypeCS` VARCHAR(128), IN `DataTypePre` VARCHAR(128), IN `EditType` VARCHAR(128), IN `EditTypePre` VARCHAR(128), IN `FieldShortName` VARCHAR(256), IN `GridWidth` INT, IN `HasEvent` TINYINT(1), IN `InitInfo` TEXT, IN `InitType` INT, IN `LabelAlign` CHAR(2), IN `Len` INT, IN `LenEx` INT, IN `LineNumber` INT, IN `MaxID` TINYINT(1), IN `MultiLine` TINYINT(1), IN `MultiSelect` TINYINT(1), IN `Name` VARCHAR(256), IN `PKFlag` CHAR(1), IN `RegExp` TEXT, IN `SerialNo` INT, IN `ShowDefault` TINYINT(1), IN `ShowInClientFree` TINYINT(1), IN `ShowInClientGrid` TINYINT(1), IN `ShowInFree` TINYINT(1), IN `ShowInGrid` TINYINT(1), IN `ShowInWebFree` TINYINT(1), IN `ShowInWebGrid` TINYINT(1), IN `UseRegExp` TINYINT(1), IN `ValueAlign` CHAR(2), IN `Code` VARCHAR(256), IN `TableCode` VARCHAR(256))
BEGIN
  UPDATE t_appcolumns t SET t.`AllowChangeWidth` = `AllowChangeWidth`, t.`AllowEdit` = `AllowEdit`, t.`AllowNull` = `AllowNull`, t.`AllowSearch` = `AllowSearch`, t.`AllowSort` = `AllowSort`, t.`ColFreeHeight` = `ColFreeHeight`, t.`ColFreeTop` = `ColFreeTop`, t.`ColFreeWidth` = `ColFreeWidth`, t.`Comment` = `Comment`, t.`DataType` = `DataType`, t.`DataTypeCS` = `DataTypeCS`, t.`DataTypePre` = `DataTypePre`, t.`EditType` = `EditType`, t.`EditTypePre` = `EditTypePre`, t.`FieldShortName` = `FieldShortName`, t.`GridWidth` = `GridWidth`, t.`HasEvent` = `HasEvent`, t.`InitInfo` = `InitInfo`, t.`InitType` = `InitType`, t.`LabelAlign` = `LabelAlign`, t.`Len` = `Len`, t.`LenEx` = `LenEx`, t.`LineNumber` = `LineNumber`, t.`MaxID` = `MaxID`, t.`MultiLine` = `MultiLine`, t.`MultiSelect` = `MultiSelect`, t.`Name` = `Name`, t.`PKFlag` = `PKFlag`, t.`RegExp` = `RegExp`, t.`SerialNo` = `SerialNo`, t.`ShowDefault` = `ShowDefault`, t.`ShowInClientFree` = `ShowInClientFree`, t.`ShowInClientGrid` = `ShowInClientGrid`, t.`ShowInFree` = `ShowInFree`, t.`ShowInGrid` = `ShowInGrid`, t.`ShowInWebFree` = `ShowInWebFree`, t.`ShowInWebGrid` = `ShowInWebGrid`, t.`UseRegExp` = `UseRegExp`, t.`ValueAlign` = `ValueAlign`
    WHERE t.`Code` = `Code` AND t.`TableCode` = `TableCode`;
END //

CREATE PROCEDURE GetAppColumnsCollection()
BEGIN
  SELECT t.* FROM t_appcolumns t ORDER BY t.`Code`, t.`TableCode`;
END //

CREATE PROCEDURE GetAppColumnsCollectionByTableCode(IN `TableCode` VARCHAR(256))
BEGIN
  SELECT t.* FROM t_appcolumns t WHERE t.`TableCode` = `TableCode` ORDER BY t.`SerialNo`, t.`Code`;
END //

DELIMITER ;
