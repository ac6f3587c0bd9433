-- t_h_helpinfo: the table of H_HelpInfoEntity and the stored procedures that H_HelpInfoDBO can reach.

CREATE TABLE t_h_helpinfo (
  `CatalogID` BIGINT NULL,
  `CreateTime` DATETIME NULL,
  `CreatorID` BIGINT NULL,
  `FlagString` VARCHAR(256) NULL,
  `HelpCode` VARCHAR(128) NULL,
  `HelpContent` TEXT NULL,
  `HelpID` BIGINT NOT NULL AUTO_INCREMENT,
  `HelpName` VARCHAR(256) NULL,
  `IsChild` TINYINT(1) NULL,
  `IsDeleted` TINYINT(1) NULL,
  `IsShow` TINYINT(1) NULL,
  `Keyword` TEXT NULL,
  `Remark` TEXT NULL,
  `SortNo` BIGINT NULL,
  `UpdateTime` DATETIME NULL,
  `UpdatorID` BIGINT NULL,
  PRIMARY KEY (`HelpID`)
);

DELIMITER //
CREATE PROCEDURE GetH_HelpInfoEntity(IN `HelpID` BIGINT)
BEGIN
  SELECT t.* FROM t_h_helpinfo t WHERE t.`HelpID` = `HelpID`;
END //

CREATE PROCEDURE GetH_HelpInfoCollection()
BEGIN
  SELECT t.* FROM t_h_helpinfo t ORDER BY t.`HelpID`;
END //

DELIMITER ;
