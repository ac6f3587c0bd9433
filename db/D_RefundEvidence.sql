-- t_d_refundevidence: the table of D_RefundEvidenceEntity and the stored procedures that D_RefundEvidenceDBO can reach.

CREATE TABLE t_d_refundevidence (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CreatorType` BIGINT NULL,
  `EvidenceCode` VARCHAR(128) NULL,
  `EvidenceDesc` TEXT NULL,
  `EvidenceID` BIGINT NOT NULL AUTO_INCREMENT,
  `FileUrl` TEXT NULL,
  `RefundID` BIGINT NULL,
  `Remark` TEXT NULL,
  PRIMARY KEY (`EvidenceID`)
);

DELIMITER //
CREATE PROCEDURE GetD_RefundEvidenceEntity(IN `EvidenceID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_refundevidence t WHERE t.`EvidenceID` = `EvidenceID`;
END //

CREATE PROCEDURE DeleteD_RefundEvidenceEntity(IN `EvidenceID` BIGINT)
BEGIN
  DELETE t FROM t_d_refundevidence t WHERE t.`EvidenceID` = `EvidenceID`;
END //

CREATE PROCEDURE InsertD_RefundEvidenceEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EvidenceCode` VARCHAR(128), IN `EvidenceDesc` TEXT, IN `FileUrl` TEXT, IN `RefundID` BIGINT, IN `Remark` TEXT, OUT `EvidenceID` BIGINT)
BEGIN
  INSERT INTO t_d_refundevidence (`CreateTime`, `CreatorID`, `CreatorType`, `EvidenceCode`, `EvidenceDesc`, `FileUrl`, `RefundID`, `Remark`)
    VALUES (`CreateTime`, `CreatorID`, `CreatorType`, `EvidenceCode`, `EvidenceDesc`, `FileUrl`, `RefundID`, `Remark`);
  SET `EvidenceID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_RefundEvidenceEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CreatorType` BIGINT, IN `EvidenceCode` VARCHAR(128), IN `EvidenceDesc` TEXT, IN `FileUrl` TEXT, IN `RefundID` BIGINT, IN `Remark` TEXT, IN `EvidenceID` BIGINT)
BEGIN
  UPDATE t_d_refundevidence t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CreatorType` = `CreatorType`, t.`EvidenceCode` = `EvidenceCode`, t.`EvidenceDesc` = `EvidenceDesc`, t.`FileUrl` = `FileUrl`, t.`RefundID` = `RefundID`, t.`Remark` = `Remark`
    WHERE t.`EvidenceID` = `EvidenceID`;
END //

-- The DBO's list: the evidence files of one refund (all of them when RefundID is not given).
CREATE PROCEDURE GetD_RefundEvidenceCollectionByRefundID(IN `RefundID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_refundevidence t WHERE (`RefundID` IS NULL OR t.`RefundID` = `RefundID`)
    ORDER BY t.`EvidenceID`;
END //

DELIMITER ;
