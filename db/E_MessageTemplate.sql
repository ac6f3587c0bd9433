-- t_e_messagetemplate: the table of E_MessageTemplateEntity and the stored procedures that E_MessageTemplateDBO can reach.

CREATE TABLE t_e_messagetemplate (
  `CatalogID` BIGINT NULL,
  `Content` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `Status` BIGINT NULL,
  `TemplateCode` VARCHAR(128) NULL,
  `TemplateID` BIGINT NOT NULL AUTO_INCREMENT,
  `TemplateName` VARCHAR(256) NULL,
  PRIMARY KEY (`TemplateID`)
);

DELIMITER //
CREATE PROCEDURE GetE_MessageTemplateEntity(IN `TemplateID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_messagetemplate t WHERE t.`TemplateID` = `TemplateID`;
END //

CREATE PROCEDURE DeleteE_MessageTemplateEntity(IN `TemplateID` BIGINT)
BEGIN
  DELETE t FROM t_e_messagetemplate t WHERE t.`TemplateID` = `TemplateID`;
END //

CREATE PROCEDURE UpdateE_MessageTemplateEntity(IN `CatalogID` BIGINT, IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `Remark` TEXT, IN `Status` BIGINT, IN `TemplateCode` VARCHAR(128), IN `TemplateName` VARCHAR(256), IN `TemplateID` BIGINT)
BEGIN
  -- Fields left NULL keep their stored value; UpdateE_MessageTemplateEntityContainNull writes them.
  UPDATE t_e_messagetemplate t SET t.`CatalogID` = COALESCE(`CatalogID`, t.`CatalogID`), t.`Content` = COALESCE(`Content`, t.`Content`), t.`CreateTime` = COALESCE(`CreateTime`, t.`CreateTime`), t.`CreatorID` = COALESCE(`CreatorID`, t.`CreatorID`), t.`IsDeleted` = COALESCE(`IsDeleted`, t.`IsDeleted`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`Status` = COALESCE(`Status`, t.`Status`), t.`TemplateCode` = COALESCE(`TemplateCode`, t.`TemplateCode`), t.`TemplateName` = COALESCE(`TemplateName`, t.`TemplateName`)
    WHERE t.`TemplateID` = `TemplateID`;
END //

CREATE PROCEDURE GetE_MessageTemplateCollection()
BEGIN
  SELECT t.* FROM t_e_messagetemplate t ORDER BY t.`TemplateID`;
END //

CREATE PROCEDURE UpdateE_MessageTemplateEntityContainNull(IN `CatalogID` BIGINT, IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `Remark` TEXT, IN `Status` BIGINT, IN `TemplateCode` VARCHAR(128), IN `TemplateName` VARCHAR(256), IN `TemplateID` BIGINT)
BEGIN
  -- Writes every field as given, NULLs included (the DBO takes this path when Remark is set).
  UPDATE t_e_messagetemplate t SET t.`CatalogID` = `CatalogID`, t.`Content` = `Content`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IsDeleted` = `IsDeleted`, t.`Remark` = `Remark`, t.`Status` = `Status`, t.`TemplateCode` = `TemplateCode`, t.`TemplateName` = `TemplateName`
    WHERE t.`TemplateID` = `TemplateID`;
END //

CREATE PROCEDURE InsertE_MessageTemplateEntityForCode(IN `CatalogID` BIGINT, IN `Content` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `Remark` TEXT, IN `Status` BIGINT, INOUT `TemplateCode` VARCHAR(128), IN `TemplateName` VARCHAR(256), OUT `TemplateID` BIGINT)
BEGIN
  -- Insert with a unique TemplateCode: a code that another row already has is refused; without a
  -- code, one is made from the new key and handed back.
  IF IFNULL(`TemplateCode`, '') <> '' AND EXISTS (SELECT 1 FROM t_e_messagetemplate t WHERE t.`TemplateCode` = `TemplateCode`) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'TemplateCode already exists';
  END IF;
  INSERT INTO t_e_messagetemplate (`CatalogID`, `Content`, `CreateTime`, `CreatorID`, `IsDeleted`, `Remark`, `Status`, `TemplateCode`, `TemplateName`)
    VALUES (`CatalogID`, `Content`, `CreateTime`, `CreatorID`, `IsDeleted`, `Remark`, `Status`, `TemplateCode`, `TemplateName`);
  SET `TemplateID` = LAST_INSERT_ID();
  IF IFNULL(`TemplateCode`, '') = '' THEN
    SET `TemplateCode` = CONCAT('TPL', LPAD(`TemplateID`, 10, '0'));
    UPDATE t_e_messagetemplate t SET t.`TemplateCode` = `TemplateCode` WHERE t.`TemplateID` = `TemplateID`;
  END IF;
END //

CREATE PROCEDURE GetE_MessageTemplateCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CatalogID` BIGINT, IN `Status` BIGINT, IN `IsDeleted` TINYINT(1), IN `TemplateName` VARCHAR(256), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT 0;
  IF v_size < 1 THEN SET v_size = 10; END IF;
  SET v_offset = (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * v_size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_e_messagetemplate t
    WHERE (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`) AND (`Status` IS NULL OR t.`Status` = `Status`) AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`) AND (`TemplateName` IS NULL OR t.`TemplateName` LIKE CONCAT('%', `TemplateName`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_e_messagetemplate t
    WHERE (`CatalogID` IS NULL OR t.`CatalogID` = `CatalogID`) AND (`Status` IS NULL OR t.`Status` = `Status`) AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`) AND (`TemplateName` IS NULL OR t.`TemplateName` LIKE CONCAT('%', `TemplateName`, '%'))
    ORDER BY t.`TemplateID` LIMIT v_size OFFSET v_offset;
END //

DELIMITER ;
