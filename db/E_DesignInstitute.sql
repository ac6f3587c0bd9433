-- t_e_designinstitute: the table of E_DesignInstituteEntity and the stored procedures that E_DesignInstituteDBO can reach.

CREATE TABLE t_e_designinstitute (
  `CreatorType` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `InsCode` VARCHAR(128) NULL,
  `InsID` BIGINT NOT NULL AUTO_INCREMENT,
  `InsName` VARCHAR(256) NULL,
  `InsStatus` BIGINT NULL,
  `Remark` TEXT NULL,
  `UpdateContent` TEXT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  `UpdatorType` BIGINT NULL,
  `BusinessScope` TEXT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  PRIMARY KEY (`InsID`)
);

DELIMITER //
CREATE PROCEDURE GetE_DesignInstituteEntity(IN `InsID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_designinstitute t WHERE t.`InsID` = `InsID`;
END //

CREATE PROCEDURE DeleteE_DesignInstituteEntity(IN `InsID` BIGINT)
BEGIN
  DELETE t FROM t_e_designinstitute t WHERE t.`InsID` = `InsID`;
END //

CREATE PROCEDURE InsertE_DesignInstituteEntity(IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `InsCode` VARCHAR(128), IN `InsName` VARCHAR(256), IN `InsStatus` BIGINT, IN `Remark` TEXT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `BusinessScope` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, OUT `InsID` BIGINT)
BEGIN
  INSERT INTO t_e_designinstitute (`CreatorType`, `CustomerID`, `InsCode`, `InsName`, `InsStatus`, `Remark`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `BusinessScope`, `CreateTime`, `CreatorID`)
    VALUES (`CreatorType`, `CustomerID`, `InsCode`, `InsName`, `InsStatus`, `Remark`, `UpdateContent`, `UpdateTime`, `UpdatorID`, `UpdatorType`, `BusinessScope`, `CreateTime`, `CreatorID`);
  SET `InsID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_DesignInstituteEntity(IN `CreatorType` BIGINT, IN `CustomerID` BIGINT, IN `InsCode` VARCHAR(128), IN `InsName` VARCHAR(256), IN `InsStatus` BIGINT, IN `Remark` TEXT, IN `UpdateContent` TEXT, IN `UpdateTime` DATETIME, IN `UpdatorID` BIGINT, IN `UpdatorType` BIGINT, IN `BusinessScope` TEXT, IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `InsID` BIGINT)
BEGIN
  UPDATE t_e_designinstitute t SET t.`CreatorType` = `CreatorType`, t.`CustomerID` = `CustomerID`, t.`InsCode` = `InsCode`, t.`InsName` = `InsName`, t.`InsStatus` = `InsStatus`, t.`Remark` = `Remark`, t.`UpdateContent` = `UpdateContent`, t.`UpdateTime` = `UpdateTime`, t.`UpdatorID` = `UpdatorID`, t.`UpdatorType` = `UpdatorType`, t.`BusinessScope` = `BusinessScope`, t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`
    WHERE t.`InsID` = `InsID`;
END //

CREATE PROCEDURE GetE_DesignInstituteCollection(IN `CustomerID` BIGINT, IN `InsStatus` BIGINT)
BEGIN
  SELECT t.* FROM t_e_designinstitute t
    WHERE (`CustomerID` IS NULL OR t.`CustomerID` = `CustomerID`) AND (`InsStatus` IS NULL OR t.`InsStatus` = `InsStatus`)
    ORDER BY t.`InsID`;
END //

-- The design institute of a customer (GetByField, entity with CustomerID).
CREATE PROCEDURE GetE_DesignInstituteEntityByCusoumerID(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_designinstitute t WHERE t.`CustomerID` = `CustomerID` ORDER BY t.`InsID` LIMIT 1;
END //

DELIMITER ;
