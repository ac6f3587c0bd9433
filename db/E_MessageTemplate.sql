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
  UPDATE t_e_messagetemplate t SET t.`CatalogID` = `CatalogID`, t.`Content` = `Content`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IsDeleted` = `IsDeleted`, t.`Remark` = `Remark`, t.`Status` = `Status`, t.`TemplateCode` = `TemplateCode`, t.`TemplateName` = `TemplateName`
    WHERE t.`TemplateID` = `TemplateID`;
END //

CREATE PROCEDURE GetE_MessageTemplateCollection()
BEGIN
  SELECT t.* FROM t_e_messagetemplate t ORDER BY t.`TemplateID`;
END //

DELIMITER ;
