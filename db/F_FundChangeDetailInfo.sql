-- t_f_fundchangedetailinfo: the table of F_FundChangeDetailInfoEntity and the stored procedures that F_FundChangeDetailInfoDBO can reach.

CREATE TABLE t_f_fundchangedetailinfo (
  `ChangeAmount` DECIMAL(19,4) NULL,
  `ChangeDetail` TEXT NULL,
  `ChangeID` BIGINT NULL,
  `ChangeReason` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `DetailCode` VARCHAR(128) NULL,
  `DetailID` BIGINT NOT NULL AUTO_INCREMENT,
  `Proportion` DOUBLE NULL,
  `Remark` TEXT NULL,
  `SourceAccountID` BIGINT NULL,
  PRIMARY KEY (`DetailID`)
);

DELIMITER //
CREATE PROCEDURE GetF_FundChangeDetailInfoEntity(IN `DetailID` BIGINT)
BEGIN
  SELECT t.* FROM t_f_fundchangedetailinfo t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE DeleteF_FundChangeDetailInfoEntity(IN `DetailID` BIGINT)
BEGIN
  DELETE t FROM t_f_fundchangedetailinfo t WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE InsertF_FundChangeDetailInfoEntity(IN `ChangeAmount` DECIMAL(19,4), IN `ChangeDetail` TEXT, IN `ChangeID` BIGINT, IN `ChangeReason` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DetailCode` VARCHAR(128), IN `Proportion` DOUBLE, IN `Remark` TEXT, IN `SourceAccountID` BIGINT, OUT `DetailID` BIGINT)
BEGIN
  INSERT INTO t_f_fundchangedetailinfo (`ChangeAmount`, `ChangeDetail`, `ChangeID`, `ChangeReason`, `CreateTime`, `CreatorID`, `DetailCode`, `Proportion`, `Remark`, `SourceAccountID`)
    VALUES (`ChangeAmount`, `ChangeDetail`, `ChangeID`, `ChangeReason`, `CreateTime`, `CreatorID`, `DetailCode`, `Proportion`, `Remark`, `SourceAccountID`);
  SET `DetailID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateF_FundChangeDetailInfoEntity(IN `ChangeAmount` DECIMAL(19,4), IN `ChangeDetail` TEXT, IN `ChangeID` BIGINT, IN `ChangeReason` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `DetailCode` VARCHAR(128), IN `Proportion` DOUBLE, IN `Remark` TEXT, IN `SourceAccountID` BIGINT, IN `DetailID` BIGINT)
BEGIN
  UPDATE t_f_fundchangedetailinfo t SET t.`ChangeAmount` = `ChangeAmount`, t.`ChangeDetail` = `ChangeDetail`, t.`ChangeID` = `ChangeID`, t.`ChangeReason` = `ChangeReason`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`DetailCode` = `DetailCode`, t.`Proportion` = `Proportion`, t.`Remark` = `Remark`, t.`SourceAccountID` = `SourceAccountID`
    WHERE t.`DetailID` = `DetailID`;
END //

CREATE PROCEDURE GetF_FundChangeDetailInfoCollection()
BEGIN
  SELECT t.* FROM t_f_fundchangedetailinfo t ORDER BY t.`DetailID`;
END //

DELIMITER ;
