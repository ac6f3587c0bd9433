-- t_d_addmoneyinfo: the table of D_AddMoneyInfoEntity and the stored procedures that D_AddMoneyInfoDBO can reach.

CREATE TABLE t_d_addmoneyinfo (
  `AddDesc` TEXT NULL,
  `Amount` DECIMAL(19,4) NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `MoneyCode` VARCHAR(128) NULL,
  `MoneyID` BIGINT NOT NULL AUTO_INCREMENT,
  `OrderID` BIGINT NULL,
  `PayStatus` BIGINT NULL,
  `ReasonID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`MoneyID`)
);

DELIMITER //
CREATE PROCEDURE GetD_AddMoneyInfoEntity(IN `MoneyID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_addmoneyinfo t WHERE t.`MoneyID` = `MoneyID`;
END //

CREATE PROCEDURE DeleteD_AddMoneyInfoEntity(IN `MoneyID` BIGINT)
BEGIN
  DELETE t FROM t_d_addmoneyinfo t WHERE t.`MoneyID` = `MoneyID`;
END //

CREATE PROCEDURE UpdateD_AddMoneyInfoEntity(IN `AddDesc` TEXT, IN `Amount` DECIMAL(19,4), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `MoneyCode` VARCHAR(128), IN `OrderID` BIGINT, IN `PayStatus` BIGINT, IN `ReasonID` BIGINT, IN `Remark` TEXT, IN `MoneyID` BIGINT)
BEGIN
  UPDATE t_d_addmoneyinfo t SET t.`AddDesc` = `AddDesc`, t.`Amount` = `Amount`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`MoneyCode` = `MoneyCode`, t.`OrderID` = `OrderID`, t.`PayStatus` = `PayStatus`, t.`ReasonID` = `ReasonID`, t.`Remark` = `Remark`
    WHERE t.`MoneyID` = `MoneyID`;
END //

CREATE PROCEDURE GetD_AddMoneyInfoCollection()
BEGIN
  SELECT t.* FROM t_d_addmoneyinfo t ORDER BY t.`MoneyID`;
END //

-- The DBO's insert: MoneyCode arrives as the key type "1" that D_AddMoneyInfoDBO passes for it
-- (the code is to be generated), so the code is made here from the new key and sent back.
CREATE PROCEDURE InsertD_AddMoneyInfoEntityForCode(IN `AddDesc` TEXT, IN `Amount` DECIMAL(19,4), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, INOUT `MoneyCode` VARCHAR(128), IN `OrderID` BIGINT, IN `PayStatus` BIGINT, IN `ReasonID` BIGINT, IN `Remark` TEXT, OUT `MoneyID` BIGINT)
BEGIN
  INSERT INTO t_d_addmoneyinfo (`AddDesc`, `Amount`, `CreateTime`, `CreatorID`, `CreatorType`, `OrderID`, `PayStatus`, `ReasonID`, `Remark`)
    VALUES (`AddDesc`, `Amount`, `CreateTime`, `CreatorID`, `CreatorType`, `OrderID`, `PayStatus`, `ReasonID`, `Remark`);
  SET `MoneyID` = LAST_INSERT_ID();
  SET `MoneyCode` = CONCAT('AM', DATE_FORMAT(NOW(), '%Y%m%d'), LPAD(`MoneyID`, 6, '0'));
  UPDATE t_d_addmoneyinfo t SET t.`MoneyCode` = `MoneyCode` WHERE t.`MoneyID` = `MoneyID`;
END //

DELIMITER ;
