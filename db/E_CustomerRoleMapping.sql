-- t_e_customerrolemapping: the table of E_CustomerRoleMappingEntity and the stored procedures that E_CustomerRoleMappingDBO can reach.

CREATE TABLE t_e_customerrolemapping (
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `CustomerID` BIGINT NULL,
  `Keyword` TEXT NULL,
  `MappingID` BIGINT NOT NULL AUTO_INCREMENT,
  `Remark` TEXT NULL,
  `RoleID` BIGINT NULL,
  `SortNo` INT NULL,
  PRIMARY KEY (`MappingID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerRoleMappingEntity(IN `MappingID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerrolemapping t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE DeleteE_CustomerRoleMappingEntity(IN `MappingID` BIGINT)
BEGIN
  DELETE t FROM t_e_customerrolemapping t WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE InsertE_CustomerRoleMappingEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `Keyword` TEXT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SortNo` INT, OUT `MappingID` BIGINT)
BEGIN
  INSERT INTO t_e_customerrolemapping (`CreateTime`, `CreatorID`, `CustomerID`, `Keyword`, `Remark`, `RoleID`, `SortNo`)
    VALUES (`CreateTime`, `CreatorID`, `CustomerID`, `Keyword`, `Remark`, `RoleID`, `SortNo`);
  SET `MappingID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerRoleMappingEntity(IN `CreateTime` DATETIME, IN `CreatorID` BIGINT, IN `CustomerID` BIGINT, IN `Keyword` TEXT, IN `Remark` TEXT, IN `RoleID` BIGINT, IN `SortNo` INT, IN `MappingID` BIGINT)
BEGIN
  UPDATE t_e_customerrolemapping t SET t.`CreateTime` = `CreateTime`, t.`CreatorID` = `CreatorID`, t.`CustomerID` = `CustomerID`, t.`Keyword` = `Keyword`, t.`Remark` = `Remark`, t.`RoleID` = `RoleID`, t.`SortNo` = `SortNo`
    WHERE t.`MappingID` = `MappingID`;
END //

CREATE PROCEDURE GetE_CustomerRoleMappingCollection()
BEGIN
  SELECT t.* FROM t_e_customerrolemapping t ORDER BY t.`MappingID`;
END //

DELIMITER ;
