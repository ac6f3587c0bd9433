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

-- One page of transactions, newest first. WhereBy (which alone also picks this procedure) is a
-- search word matched against TransCode and Remark; the other filters are optional.
CREATE PROCEDURE GetD_TransactionListCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `WhereBy` VARCHAR(256), IN `WorksID` BIGINT, IN `CreatorID` BIGINT, IN `BusinessStatus` BIGINT, IN `IsDeleted` TINYINT(1), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT COALESCE(`PageSize`, 10);
  DECLARE v_skip INT DEFAULT (GREATEST(COALESCE(`PageIndex`, 1), 1) - 1) * COALESCE(`PageSize`, 10);
  SELECT COUNT(*) INTO `RecordCount` FROM t_d_transactionlist t
    WHERE (`WhereBy` IS NULL OR `WhereBy` = '' OR t.`TransCode` LIKE CONCAT('%', `WhereBy`, '%') OR t.`Remark` LIKE CONCAT('%', `WhereBy`, '%'))
      AND (`WorksID` IS NULL OR t.`WorksID` = `WorksID`) AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`)
      AND (`BusinessStatus` IS NULL OR t.`BusinessStatus` = `BusinessStatus`) AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`);
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_d_transactionlist t
    WHERE (`WhereBy` IS NULL OR `WhereBy` = '' OR t.`TransCode` LIKE CONCAT('%', `WhereBy`, '%') OR t.`Remark` LIKE CONCAT('%', `WhereBy`, '%'))
      AND (`WorksID` IS NULL OR t.`WorksID` = `WorksID`) AND (`CreatorID` IS NULL OR t.`CreatorID` = `CreatorID`)
      AND (`BusinessStatus` IS NULL OR t.`BusinessStatus` = `BusinessStatus`) AND (`IsDeleted` IS NULL OR t.`IsDeleted` = `IsDeleted`)
    ORDER BY t.`TransID` DESC LIMIT v_size OFFSET v_skip;
END //

DELIMITER ;
