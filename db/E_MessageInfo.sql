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
  UPDATE t_e_messageinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`CustomerID` = `CustomerID`, t.`CustomerType` = `CustomerType`, t.`DiquID` = `DiquID`, t.`Flag` = `Flag`, t.`IsSystem` = `IsSystem`, t.`MessageCatalog` = `MessageCatalog`, t.`MessageCode` = `MessageCode`, t.`MessageContent` = `MessageContent`, t.`MessageTitle` = `MessageTitle`, t.`MessageType` = `MessageType`, t.`Remark` = `Remark`, t.`RoleID` = `RoleID`, t.`SendType` = `SendType`, t.`TemplateID` = `TemplateID`
    WHERE t.`MessageID` = `MessageID`;
END //

DELIMITER ;
