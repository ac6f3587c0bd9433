-- t_e_messageinfo: the table of E_MessageInfoEntity and the stored procedures that E_MessageInfoDBO can reach.

CREATE TABLE t_e_messageinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `CustomerType` BIGINT NULL,
  `DiquID` BIGINT NULL,
  `Flag` TEXT NULL,
  `IsSystem` TINYINT(1) NULL,
  `MessageCatalog` BIGINT NULL,
  `MessageCode` VARCHAR(128) NULL,
  `MessageContent` TEXT NULL,
  `MessageID` BIGINT NOT NULL AUTO_INCREMENT,
  `MessageTitle` VARCHAR(256) NULL,
  `MessageType` BIGINT NULL,
  `Remark` TEXT NULL,
  `RoleID` BIGINT NULL,
  `SendType` BIGINT NULL,
  `TemplateID` BIGINT NULL,
  PRIMARY KEY (`MessageID`)
);

DELIMITER //
CREATE PROCEDURE GetE_MessageInfoEntity(IN `MessageID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_messageinfo t WHERE t.`MessageID` = `MessageID`;
END //

CREATE PROCEDURE DeleteE_MessageInfoEntity(IN `MessageID` BIGINT)
BEGIN
  DELETE t FROM t_e_messageinfo t WHERE t.`MessageID` = `MessageID`;
END //

CREATE PROCEDURE UpdateE_MessageInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `CustomerType` BIGINT, IN `DiquID` BIGINT, IN `Flag` TEXT, IN `IsSystem` TINYINT(1), IN `MessageCatalog` BIGINT, IN `MessageCode` VARCHAR(128), IN `MessageContent` TEXT, IN `MessageTitle` VARCHAR(256), IN `MessageType` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SendType` BIGINT, IN `TemplateID` BIGINT, IN `MessageID` BIGINT)
BEGIN
  -- Fields left NULL keep their stored value; UpdateE_MessageInfoEntityContainNull writes them.
  UPDATE t_e_messageinfo t SET t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`), t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`CreatorType` = COALESCE(`CreatorType`, t.`CreatorType`), t.`CustomerID` = COALESCE(`CustomerID`, t.`CustomerID`), t.`CustomerType` = COALESCE(`CustomerType`, t.`CustomerType`), t.`DiquID` = COALESCE(`DiquID`, t.`DiquID`), t.`Flag` = COALESCE(`Flag`, t.`Flag`), t.`IsSystem` = COALESCE(`IsSystem`, t.`IsSystem`), t.`MessageCatalog` = COALESCE(`MessageCatalog`, t.`MessageCatalog`), t.`MessageCode` = COALESCE(`MessageCode`, t.`MessageCode`), t.`MessageContent` = COALESCE(`MessageContent`, t.`MessageContent`), t.`MessageTitle` = COALESCE(`MessageTitle`, t.`MessageTitle`), t.`MessageType` = COALESCE(`MessageType`, t.`MessageType`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`RoleID` = COALESCE(`RoleID`, t.`RoleID`), t.`SendType` = COALESCE(`SendType`, t.`SendType`), t.`TemplateID` = COALESCE(`TemplateID`, t.`TemplateID`)
    WHERE t.`MessageID` = `MessageID`;
END //

CREATE PROCEDURE UpdateE_MessageInfoEntityContainNull(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `CustomerType` BIGINT, IN `DiquID` BIGINT, IN `Flag` TEXT, IN `IsSystem` TINYINT(1), IN `MessageCatalog` BIGINT, IN `MessageCode` VARCHAR(128), IN `MessageContent` TEXT, IN `MessageTitle` VARCHAR(256), IN `MessageType` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SendType` BIGINT, IN `TemplateID` BIGINT, IN `MessageID` BIGINT)
BEGIN
  -- Writes every field as given, NULLs included (the DBO takes this path when Remark is set).
  UPDATE t_e_messageinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`CustomerID` = `CustomerID`, t.`CustomerType` = `CustomerType`, t.`DiquID` = `DiquID`, t.`Flag` = `Flag`, t.`IsSystem` = `IsSystem`, t.`MessageCatalog` = `MessageCatalog`, t.`MessageCode` = `MessageCode`, t.`MessageContent` = `MessageContent`, t.`MessageTitle` = `MessageTitle`, t.`MessageType` = `MessageType`, t.`Remark` = `Remark`, t.`RoleID` = `RoleID`, t.`SendType` = `SendType`, t.`TemplateID` = `TemplateID`
    WHERE t.`MessageID` = `MessageID`;
END //

CREATE PROCEDURE InsertE_MessageInfoEntityForCode(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `CustomerType` BIGINT, IN `DiquID` BIGINT, IN `Flag` TEXT, IN `IsSystem` TINYINT(1), IN `MessageCatalog` BIGINT, INOUT `MessageCode` VARCHAR(128), IN `MessageContent` TEXT, IN `MessageTitle` VARCHAR(256), IN `MessageType` BIGINT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SendType` BIGINT, IN `TemplateID` BIGINT, OUT `MessageID` BIGINT)
BEGIN
  -- Insert with a unique MessageCode: a code that another row already has is refused; without a
  -- code, one is made from the new key and handed back.
  IF IFNULL(`MessageCode`, '') <> '' AND EXISTS (SELECT 1 FROM t_e_messageinfo t WHERE t.`MessageCode` = `MessageCode`) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'MessageCode already exists';
  END IF;
  INSERT INTO t_e_messageinfo (`CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `CustomerType`, `DiquID`, `Flag`, `IsSystem`, `MessageCatalog`, `MessageCode`, `MessageContent`, `MessageTitle`, `MessageType`, `Remark`, `RoleID`, `SendType`, `TemplateID`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `CustomerID`, `CustomerType`, `DiquID`, `Flag`, `IsSystem`, `MessageCatalog`, `MessageCode`, `MessageContent`, `MessageTitle`, `MessageType`, `Remark`, `RoleID`, `SendType`, `TemplateID`);
  SET `MessageID` = LAST_INSERT_ID();
  IF IFNULL(`MessageCode`, '') = '' THEN
    SET `MessageCode` = CONCAT('MSG', LPAD(`MessageID`, 10, '0'));
    UPDATE t_e_messageinfo t SET t.`MessageCode` = `MessageCode` WHERE t.`MessageID` = `MessageID`;
  END IF;
END //

CREATE PROCEDURE GetE_MessageInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CustomerType` BIGINT, IN `CustomerID` BIGINT, IN `MessageType` BIGINT, IN `MessageCatalog` BIGINT, OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT 0;
  IF v_size < 1 THEN SET v_size = 10; END IF;
  SET v_offset = (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * v_size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_e_messageinfo t
    WHERE (`CustomerType` IS NULL OR t.`CustomerType` = `CustomerType`) AND (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`MessageType` IS NULL OR t.`MessageType` = `MessageType`) AND (`MessageCatalog` IS NULL OR t.`MessageCatalog` = `MessageCatalog`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_e_messageinfo t
    WHERE (`CustomerType` IS NULL OR t.`CustomerType` = `CustomerType`) AND (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`MessageType` IS NULL OR t.`MessageType` = `MessageType`) AND (`MessageCatalog` IS NULL OR t.`MessageCatalog` = `MessageCatalog`)
    ORDER BY t.`CreateTime` DESC, t.`MessageID` DESC LIMIT v_size OFFSET v_offset;
END //

CREATE PROCEDURE GetE_MessageInfoCollectionForPagingBack(IN `PageIndex` INT, IN `PageSize` INT, IN `CustomerID` BIGINT, IN `CreatorID` BIGINT, IN `MessageType` BIGINT, IN `MessageCatalog` BIGINT, IN `MessageTitle` VARCHAR(256), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT 0;
  IF v_size < 1 THEN SET v_size = 10; END IF;
  SET v_offset = (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * v_size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_e_messageinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`) AND (`MessageType` IS NULL OR t.`MessageType` = `MessageType`) AND (`MessageCatalog` IS NULL OR t.`MessageCatalog` = `MessageCatalog`) AND (`MessageTitle` IS NULL OR t.`MessageTitle` LIKE CONCAT('%', `MessageTitle`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_e_messageinfo t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`) AND (`MessageType` IS NULL OR t.`MessageType` = `MessageType`) AND (`MessageCatalog` IS NULL OR t.`MessageCatalog` = `MessageCatalog`) AND (`MessageTitle` IS NULL OR t.`MessageTitle` LIKE CONCAT('%', `MessageTitle`, '%'))
    ORDER BY t.`MessageID` DESC LIMIT v_size OFFSET v_offset;
END //

CREATE PROCEDURE GetE_MessageInfoCollection()
BEGIN
  SELECT t.* FROM t_e_messageinfo t ORDER BY t.`MessageID`;
END //

DELIMITER ;
