-- t_d_transactionlist: the table of D_TransactionListEntity and the stored procedures that D_TransactionListDBO can reach.

CREATE TABLE t_d_transactionlist (
  `BusinessAmount` DECIMAL(19,4) NULL,
  `BusinessStatus` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `IsDeleted` TINYINT(1) NULL,
  `Remark` TEXT NULL,
  `TransCode` VARCHAR(128) NULL,
  `TransID` BIGINT NOT NULL AUTO_INCREMENT,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `WorksID` BIGINT NULL,
  PRIMARY KEY (`TransID`)
);

DELIMITER //
CREATE PROCEDURE GetD_TransactionListEntity(IN `TransID` BIGINT)
BEGIN
  SELECT t.* FROM t_d_transactionlist t WHERE t.`TransID` = `TransID`;
END //

CREATE PROCEDURE DeleteD_TransactionListEntity(IN `TransID` BIGINT)
BEGIN
  DELETE t FROM t_d_transactionlist t WHERE t.`TransID` = `TransID`;
END //

CREATE PROCEDURE InsertD_TransactionListEntity(IN `BusinessAmount` DECIMAL(19,4), IN `BusinessStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `Remark` TEXT, IN `TransCode` VARCHAR(128), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorksID` BIGINT, OUT `TransID` BIGINT)
BEGIN
  INSERT INTO t_d_transactionlist (`BusinessAmount`, `BusinessStatus`, `CreateTime`, `CreatorID`, `IsDeleted`, `Remark`, `TransCode`, `UpdateTime`, `UpdatorID`, `WorksID`)
    VALUES (`BusinessAmount`, `BusinessStatus`, `CreateTime`, `CreatorID`, `IsDeleted`, `Remark`, `TransCode`, `UpdateTime`, `UpdatorID`, `WorksID`);
  SET `TransID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateD_TransactionListEntity(IN `BusinessAmount` DECIMAL(19,4), IN `BusinessStatus` BIGINT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `IsDeleted` TINYINT(1), IN `Remark` TEXT, IN `TransCode` VARCHAR(128), IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `WorksID` BIGINT, IN `TransID` BIGINT)
BEGIN
  UPDATE t_d_transactionlist t SET t.`BusinessAmount` = `BusinessAmount`, t.`BusinessStatus` = `BusinessStatus`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`IsDeleted` = `IsDeleted`, t.`Remark` = `Remark`, t.`TransCode` = `TransCode`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`WorksID` = `WorksID`
    WHERE t.`TransID` = `TransID`;
END //

CREATE PROCEDURE GetD_TransactionListCollection()
BEGIN
  SELECT t.* FROM t_d_transactionlist t ORDER BY t.`TransID`;
END //

DELIMITER ;
