-- t_e_messagedealinfo: the table of E_MessageDealInfoEntity and the stored procedures that E_MessageDealInfoDBO can reach.

CREATE TABLE t_e_messagedealinfo (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `DealCode` VARCHAR(128) NULL,
  `DealID` BIGINT NOT NULL AUTO_INCREMENT,
  `DealType` BIGINT NULL,
  `MessageID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`DealID`)
);

DELIMITER //
CREATE PROCEDURE GetE_MessageDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_messagedealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE DeleteE_MessageDealInfoEntity(IN `DealID` BIGINT)
BEGIN
  DELETE t FROM t_e_messagedealinfo t WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE InsertE_MessageDealInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `DealCode` VARCHAR(128), IN `DealType` BIGINT, IN `MessageID` BIGINT, IN `Remark` TEXT, OUT `DealID` BIGINT)
BEGIN
  INSERT INTO t_e_messagedealinfo (`CreateTime`, `CreatorID`, `CustomerID`, `DealCode`, `DealType`, `MessageID`, `Remark`)
    VALUES (`CreateTime`, `CreatorID`, `CustomerID`, `DealCode`, `DealType`, `MessageID`, `Remark`);
  SET `DealID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_MessageDealInfoEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `DealCode` VARCHAR(128), IN `DealType` BIGINT, IN `MessageID` BIGINT, IN `Remark` TEXT, IN `DealID` BIGINT)
BEGIN
  UPDATE t_e_messagedealinfo t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`DealCode` = `DealCode`, t.`DealType` = `DealType`, t.`MessageID` = `MessageID`, t.`Remark` = `Remark`
    WHERE t.`DealID` = `DealID`;
END //

CREATE PROCEDURE GetE_MessageDealInfoCollection()
BEGIN
  SELECT t.* FROM t_e_messagedealinfo t ORDER BY t.`DealID`;
END //

DELIMITER ;
