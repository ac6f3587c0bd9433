-- t_e_customerinfo: the table of E_CustomerInfoEntity and the stored procedures that E_CustomerInfoDBO can reach.

CREATE TABLE t_e_customerinfo (
  `AttentionCount` BIGINT NULL,
  `Birthday` DATETIME NULL,
  `BriefIntro` TEXT NULL,
  `CardNo` VARCHAR(128) NULL,
  `CreateTIme` DATETIME NULL,
  `CustomerCatalog` BIGINT NULL,
  `CustomerCode` VARCHAR(128) NULL,
  `CustomerID` BIGINT NOT NULL AUTO_INCREMENT,
  `CustomerName` VARCHAR(256) NULL,
  `CustomerStatus` BIGINT NULL,
  `CustomerType` BIGINT NULL,
  `DesignIdea` TEXT NULL,
  `DetailAddress` VARCHAR(128) NULL,
  `DiquID` BIGINT NULL,
  `EconomicIncome` BIGINT NULL,
  `EducationLevel` BIGINT NULL,
  `Email` VARCHAR(256) NULL,
  `EntryDate` DATETIME NULL,
  `Fax` VARCHAR(128) NULL,
  `Gender` BIGINT NULL,
  `GoodArea` TEXT NULL,
  `GoodProject` TEXT NULL,
  `IDCode` VARCHAR(128) NULL,
  `ImageID` BIGINT NULL,
  `ImagePath` TEXT NULL,
  `InvitationCode` VARCHAR(128) NULL,
  `Keyword` TEXT NULL,
  `LoginName` VARCHAR(256) NULL,
  `MaritalStatus` BIGINT NULL,
  `MemberBonus` INT NULL,
  `MemberLevel` BIGINT NULL,
  `MemberStar` DOUBLE NULL,
  `Mobile` VARCHAR(128) NULL,
  `NickName` VARCHAR(256) NULL,
  `OnLineStatus` BIGINT NULL,
  `PassportType` BIGINT NULL,
  `Password` VARCHAR(256) NULL,
  `Phone` VARCHAR(128) NULL,
  `PostCode` VARCHAR(128) NULL,
  `ProvinceID` BIGINT NULL,
  `RefereeID` BIGINT NULL,
  `Remark` TEXT NULL,
  `Residence` BIGINT NULL,
  `University` VARCHAR(256) NULL,
  `UpdateTime` DATETIME NULL,
  `WorkTime` VARCHAR(256) NULL,
  PRIMARY KEY (`CustomerID`)
);

DELIMITER //
CREATE PROCEDURE GetE_CustomerInfoEntity(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerinfo t WHERE t.`CustomerID` = `CustomerID`;
END //

CREATE PROCEDURE DeleteE_CustomerInfoEntity(IN `CustomerID` BIGINT)
BEGIN
  DELETE t FROM t_e_customerinfo t WHERE t.`CustomerID` = `CustomerID`;
END //

CREATE PROCEDURE InsertE_CustomerInfoEntity(IN `AttentionCount` BIGINT, IN `Birthday` DATETIME, IN `BriefIntro` TEXT, IN `CardNo` VARCHAR(128), IN `CreateTIme` DATETIME, IN `CustomerCatalog` BIGINT, IN `CustomerCode` VARCHAR(128), IN `CustomerName` VARCHAR(256), IN `CustomerStatus` BIGINT, IN `CustomerType` BIGINT, IN `DesignIdea` TEXT, IN `DetailAddress` VARCHAR(128), IN `DiquID` BIGINT, IN `EconomicIncome` BIGINT, IN `EducationLevel` BIGINT, IN `Email` VARCHAR(256), IN `EntryDate` DATETIME, IN `Fax` VARCHAR(128), IN `Gender` BIGINT, IN `GoodArea` TEXT, IN `GoodProject` TEXT, IN `IDCode` VARCHAR(128), IN `ImageID` BIGINT, IN `ImagePath` TEXT, IN `InvitationCode` VARCHAR(128), IN `Keyword` TEXT, IN `LoginName` VARCHAR(256), IN `MaritalStatus` BIGINT, IN `MemberBonus` INT, IN `MemberLevel` BIGINT, IN `MemberStar` DOUBLE, IN `Mobile` VARCHAR(128), IN `NickName` VARCHAR(256), IN `OnLineStatus` BIGINT, IN `PassportType` BIGINT, IN `Password` VARCHAR(256), IN `Phone` VARCHAR(128), IN `PostCode` VARCHAR(128), IN `ProvinceID` BIGINT, IN `RefereeID` BIGINT, IN `Remark` TEXT, IN `Residence` BIGINT, IN `University` VARCHAR(256), IN `UpdateTime` DATETIME, IN `WorkTime` VARCHAR(256), OUT `CustomerID` BIGINT)
BEGIN
  INSERT INTO t_e_customerinfo (`AttentionCount`, `Birthday`, `BriefIntro`, `CardNo`, `CreateTIme`, `CustomerCatalog`, `CustomerCode`, `CustomerName`, `CustomerStatus`, `CustomerType`, `DesignIdea`, `DetailAddress`, `DiquID`, `EconomicIncome`, `EducationLevel`, `Email`, `EntryDate`, `Fax`, `Gender`, `GoodArea`, `GoodProject`, `IDCode`, `ImageID`, `ImagePath`, `InvitationCode`, `Keyword`, `LoginName`, `MaritalStatus`, `MemberBonus`, `MemberLevel`, `MemberStar`, `Mobile`, `NickName`, `OnLineStatus`, `PassportType`, `Password`, `Phone`, `PostCode`, `ProvinceID`, `RefereeID`, `Remark`, `Residence`, `University`, `UpdateTime`, `WorkTime`)
    VALUES (`AttentionCount`, `Birthday`, `BriefIntro`, `CardNo`, `CreateTIme`, `CustomerCatalog`, `CustomerCode`, `CustomerName`, `CustomerStatus`, `CustomerType`, `DesignIdea`, `DetailAddress`, `DiquID`, `EconomicIncome`, `EducationLevel`, `Email`, `EntryDate`, `Fax`, `Gender`, `GoodArea`, `GoodProject`, `IDCode`, `ImageID`, `ImagePath`, `InvitationCode`, `Keyword`, `LoginName`, `MaritalStatus`, `MemberBonus`, `MemberLevel`, `MemberStar`, `Mobile`, `NickName`, `OnLineStatus`, `PassportType`, `Password`, `Phone`, `PostCode`, `ProvinceID`, `RefereeID`, `Remark`, `Residence`, `University`, `UpdateTime`, `WorkTime`);
  SET `CustomerID` = LAST_INSERT_ID();
END //

CREATE PROCEDURE UpdateE_CustomerInfoEntity(IN `AttentionCount` BIGINT, IN `Birthday` DATETIME, IN `BriefIntro` TEXT, IN `CardNo` VARCHAR(128), IN `CreateTIme` DATETIME, IN `CustomerCatalog` BIGINT, IN `CustomerCode` VARCHAR(128), IN `CustomerName` VARCHAR(256), IN `CustomerStatus` BIGINT, IN `CustomerType` BIGINT, IN `DesignIdea` TEXT, IN `DetailAddress` VARCHAR(128), IN `DiquID` BIGINT, IN `EconomicIncome` BIGINT, IN `EducationLevel` BIGINT, IN `Email` VARCHAR(256), IN `EntryDate` DATETIME, IN `Fax` VARCHAR(128), IN `Gender` BIGINT, IN `GoodArea` TEXT, IN `GoodProject` TEXT, IN `IDCode` VARCHAR(128), IN `ImageID` BIGINT, IN `ImagePath` TEXT, IN `InvitationCode` VARCHAR(128), IN `Keyword` TEXT, IN `LoginName` VARCHAR(256), IN `MaritalStatus` BIGINT, IN `MemberBonus` INT, IN `MemberLevel` BIGINT, IN `MemberStar` DOUBLE, IN `Mobile` VARCHAR(128), IN `NickName` VARCHAR(256), IN `OnLineStatus` BIGINT, IN `PassportType` BIGINT, IN `Password` VARCHAR(256), IN `Phone` VARCHAR(128), IN `PostCode` VARCHAR(128), IN `ProvinceID` BIGINT, IN `RefereeID` BIGINT, IN `Remark` TEXT, IN `Residence` BIGINT, IN `University` VARCHAR(256), IN `UpdateTime` DATETIME, IN `WorkTime` VARCHAR(256), IN `CustomerID` BIGINT)
BEGIN
  UPDATE t_e_customerinfo t SET t.`AttentionCount` = `AttentionCount`, t.`Birthday` = `Birthday`, t.`BriefIntro` = `BriefIntro`, t.`CardNo` = `CardNo`, t.`CreateTIme` = `CreateTIme`, t.`CustomerCatalog` = `CustomerCatalog`, t.`CustomerCode` = `CustomerCode`, t.`CustomerName` = `CustomerName`, t.`CustomerStatus` = `CustomerStatus`, t.`CustomerType` = `CustomerType`, t.`DesignIdea` = `DesignIdea`, t.`DetailAddress` = `DetailAddress`, t.`DiquID` = `DiquID`, t.`EconomicIncome` = `EconomicIncome`, t.`EducationLevel` = `EducationLevel`, t.`Email` = `Email`, t.`EntryDate` = `EntryDate`, t.`Fax` = `Fax`, t.`Gender` = `Gender`, t.`GoodArea` = `GoodArea`, t.`GoodProject` = `GoodProject`, t.`IDCode` = `IDCode`, t.`ImageID` = `ImageID`, t.`ImagePath` = `ImagePath`, t.`InvitationCode` = `InvitationCode`, t.`Keyword` = `Keyword`, t.`LoginName` = `LoginName`, t.`MaritalStatus` = `MaritalStatus`, t.`MemberBonus` = `MemberBonus`, t.`MemberLevel` = `MemberLevel`, t.`MemberStar` = `MemberStar`, t.`Mobile` = `Mobile`, t.`NickName` = `NickName`, t.`OnLineStatus` = `OnLineStatus`, t.`PassportType` = `PassportType`, t.`Password` = `Password`, t.`Phone` = `Phone`, t.`PostCode` = `PostCode`, t.`ProvinceID` = `ProvinceID`, t.`RefereeID` = `RefereeID`, t.`Remark` = `Remark`, t.`Residence` = `Residence`, t.`University` = `University`, t.`UpdateTime` = `UpdateTime`, t.`WorkTime` = `WorkTime`
    WHERE t.`CustomerID` = `CustomerID`;
END //

CREATE PROCEDURE GetE_CustomerInfoCollection()
BEGIN
  SELECT t.* FROM t_e_customerinfo t ORDER BY t.`CustomerID`;
END //

DELIMITER ;
