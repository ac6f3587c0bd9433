-- t_e_attentionlist: the table of E_AttentionListEntity and the stored procedures that E_AttentionListDBO can reach.

CREATE TABLE t_e_attentionlist (
  `AttentionCode` VARCHAR(128) NULL,
  `AttentionID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`AttentionID`)
);

DELIMITER //
CREATE PROCEDURE GetE_AttentionListEntity(IN `AttentionID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_attentionlist t WHERE t.`AttentionID` = `AttentionID`;
END //

CREATE PROCEDURE DeleteE_AttentionListEntity(IN `AttentionID` BIGINT)
BEGIN
  DELETE t FROM t_e_attentionlist t WHERE t.`AttentionID` = `AttentionID`;
END //

CREATE PROCEDURE UpdateE_AttentionListEntity(IN `AttentionCode` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `Remark` TEXT, IN `AttentionID` BIGINT)
BEGIN
  UPDATE t_e_attentionlist t SET t.`AttentionCode` = `AttentionCode`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`Remark` = `Remark`
    WHERE t.`AttentionID` = `AttentionID`;
END //

CREATE PROCEDURE GetE_AttentionListCollection(IN `CustomerID` BIGINT, IN `CreatorID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_attentionlist t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`)
    ORDER BY t.`AttentionID`;
END //

CREATE PROCEDURE InsertE_AttentionListEntity(IN `AttentionCode` VARCHAR(128), IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `Remark` TEXT, OUT `AttentionID` BIGINT)
BEGIN
  INSERT INTO t_e_attentionlist (`AttentionCode`, `CreateTime`, `CreatorID`, `CustomerID`, `Remark`)
    VALUES (`AttentionCode`, `CreateTime`, `CreatorID`, `CustomerID`, `Remark`);
  SET `AttentionID` = LAST_INSERT_ID();
END //

DELIMITER ;
