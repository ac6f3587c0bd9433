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

CREATE PROCEDURE GetE_CustomerInfoCollection(IN `CustomerType` BIGINT, IN `CustomerStatus` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerinfo t
    WHERE (`CustomerType` IS NULL OR t.`CustomerType` = `CustomerType`) AND (`CustomerStatus` IS NULL OR t.`CustomerStatus` = `CustomerStatus`)
    ORDER BY t.`CustomerID`;
END //

-- Customers ordered by name (args flag OrderbyAlphabet, removed by the DBO); optional filters.
CREATE PROCEDURE GetE_CustomerListOrderbyAlphabet(IN `CustomerType` BIGINT, IN `Keyword` VARCHAR(256))
BEGIN
  SELECT t.* FROM t_e_customerinfo t
    WHERE (`CustomerType` IS NULL OR t.`CustomerType` = `CustomerType`) AND (`Keyword` IS NULL OR t.`CustomerName` LIKE CONCAT('%', `Keyword`, '%') OR t.`NickName` LIKE CONCAT('%', `Keyword`, '%') OR t.`LoginName` LIKE CONCAT('%', `Keyword`, '%') OR t.`Keyword` LIKE CONCAT('%', `Keyword`, '%'))
    ORDER BY t.`CustomerName`, t.`CustomerID`;
END //

-- One page of the customers whose design institute quotes for TransactionType; Keyword optional.
CREATE PROCEDURE GetE_CustomerInfoCollectionByType(IN `PageIndex` INT, IN `PageSize` INT, IN `TransactionType` BIGINT, IN `Keyword` VARCHAR(256), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT 0;
  IF v_size < 1 THEN SET v_size = 10; END IF;
  SET v_offset = (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * v_size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_e_customerinfo t
    WHERE EXISTS (SELECT 1 FROM t_e_designinstitute i JOIN t_e_designinstitutequote q ON q.`InsID` = i.`InsID`
      WHERE i.`CustomerID` = t.`CustomerID` AND q.`TransactionType` = `TransactionType`)
    AND (`Keyword` IS NULL OR t.`CustomerName` LIKE CONCAT('%', `Keyword`, '%') OR t.`NickName` LIKE CONCAT('%', `Keyword`, '%') OR t.`LoginName` LIKE CONCAT('%', `Keyword`, '%') OR t.`Keyword` LIKE CONCAT('%', `Keyword`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_e_customerinfo t
    WHERE EXISTS (SELECT 1 FROM t_e_designinstitute i JOIN t_e_designinstitutequote q ON q.`InsID` = i.`InsID`
      WHERE i.`CustomerID` = t.`CustomerID` AND q.`TransactionType` = `TransactionType`)
    AND (`Keyword` IS NULL OR t.`CustomerName` LIKE CONCAT('%', `Keyword`, '%') OR t.`NickName` LIKE CONCAT('%', `Keyword`, '%') OR t.`LoginName` LIKE CONCAT('%', `Keyword`, '%') OR t.`Keyword` LIKE CONCAT('%', `Keyword`, '%'))
    ORDER BY t.`CustomerID` LIMIT v_size OFFSET v_offset;
END //

-- One page of customers, optional filters.
CREATE PROCEDURE GetE_CustomerInfoCollectionForPaging(IN `PageIndex` INT, IN `PageSize` INT, IN `CustomerType` BIGINT, IN `CustomerStatus` BIGINT, IN `Keyword` VARCHAR(256), OUT `RecordCount` INT, OUT `PageCount` INT)
BEGIN
  DECLARE v_size INT DEFAULT IFNULL(`PageSize`, 10);
  DECLARE v_offset INT DEFAULT 0;
  IF v_size < 1 THEN SET v_size = 10; END IF;
  SET v_offset = (GREATEST(IFNULL(`PageIndex`, 1), 1) - 1) * v_size;
  SELECT COUNT(*) INTO `RecordCount` FROM t_e_customerinfo t
    WHERE (`CustomerType` IS NULL OR t.`CustomerType` = `CustomerType`) AND (`CustomerStatus` IS NULL OR t.`CustomerStatus` = `CustomerStatus`)
    AND (`Keyword` IS NULL OR t.`CustomerName` LIKE CONCAT('%', `Keyword`, '%') OR t.`NickName` LIKE CONCAT('%', `Keyword`, '%') OR t.`LoginName` LIKE CONCAT('%', `Keyword`, '%') OR t.`Keyword` LIKE CONCAT('%', `Keyword`, '%'));
  SET `PageCount` = CEIL(`RecordCount` / v_size);
  SELECT t.* FROM t_e_customerinfo t
    WHERE (`CustomerType` IS NULL OR t.`CustomerType` = `CustomerType`) AND (`CustomerStatus` IS NULL OR t.`CustomerStatus` = `CustomerStatus`)
    AND (`Keyword` IS NULL OR t.`CustomerName` LIKE CONCAT('%', `Keyword`, '%') OR t.`NickName` LIKE CONCAT('%', `Keyword`, '%') OR t.`LoginName` LIKE CONCAT('%', `Keyword`, '%') OR t.`Keyword` LIKE CONCAT('%', `Keyword`, '%'))
    ORDER BY t.`CustomerID` LIMIT v_size OFFSET v_offset;
END //

-- Fetch by ID for the "Seller" request (GetByField).
CREATE PROCEDURE GetE_CustomerEntityByID(IN `CustomerID` BIGINT)
BEGIN
  SELECT t.* FROM t_e_customerinfo t WHERE t.`CustomerID` = `CustomerID`;
END //

-- Fetch by login name (GetByField, entity without CustomerID).
CREATE PROCEDURE GetE_CustomerInfoEntityByLoginName(IN `LoginName` VARCHAR(256))
BEGIN
  SELECT t.* FROM t_e_customerinfo t WHERE t.`LoginName` = `LoginName` ORDER BY t.`CustomerID` LIMIT 1;
END //

-- Sets the online status; the DBO sends 0 (offline) as NULL.
CREATE PROCEDURE UpdateE_CustomerEntityForOnline(IN `OnLineStatus` BIGINT, IN `CustomerID` BIGINT)
BEGIN
  UPDATE t_e_customerinfo t SET t.`OnLineStatus` = IFNULL(`OnLineStatus`, 0) WHERE t.`CustomerID` = `CustomerID`;
END //

-- Partial update by CustomerID (GetByField): the fields given (not NULL) are written, the others kept.
CREATE PROCEDURE UpdateE_CustomerInfoEntityByCID(IN `AttentionCount` BIGINT, IN `Birthday` DATETIME, IN `BriefIntro` TEXT, IN `CardNo` VARCHAR(128), IN `CreateTIme` DATETIME, IN `CustomerCatalog` BIGINT, IN `CustomerCode` VARCHAR(128), IN `CustomerID` BIGINT, IN `CustomerName` VARCHAR(256), IN `CustomerStatus` BIGINT, IN `CustomerType` BIGINT, IN `DesignIdea` TEXT, IN `DetailAddress` VARCHAR(128), IN `DiquID` BIGINT, IN `EconomicIncome` BIGINT, IN `EducationLevel` BIGINT, IN `Email` VARCHAR(256), IN `EntryDate` DATETIME, IN `Fax` VARCHAR(128), IN `Gender` BIGINT, IN `GoodArea` TEXT, IN `GoodProject` TEXT, IN `IDCode` VARCHAR(128), IN `ImageID` BIGINT, IN `ImagePath` TEXT, IN `InvitationCode` VARCHAR(128), IN `Keyword` TEXT, IN `LoginName` VARCHAR(256), IN `MaritalStatus` BIGINT, IN `MemberBonus` INT, IN `MemberLevel` BIGINT, IN `MemberStar` DOUBLE, IN `Mobile` VARCHAR(128), IN `NickName` VARCHAR(256), IN `OnLineStatus` BIGINT, IN `PassportType` BIGINT, IN `Password` VARCHAR(256), IN `Phone` VARCHAR(128), IN `PostCode` VARCHAR(128), IN `ProvinceID` BIGINT, IN `RefereeID` BIGINT, IN `Remark` TEXT, IN `Residence` BIGINT, IN `University` VARCHAR(256), IN `UpdateTime` DATETIME, IN `WorkTime` VARCHAR(256))
BEGIN
  UPDATE t_e_customerinfo t SET t.`AttentionCount` = COALESCE(`AttentionCount`, t.`AttentionCount`), t.`Birthday` = COALESCE(`Birthday`, t.`Birthday`), t.`BriefIntro` = COALESCE(`BriefIntro`, t.`BriefIntro`), t.`CardNo` = COALESCE(`CardNo`, t.`CardNo`), t.`CreateTIme` = COALESCE(`CreateTIme`, t.`CreateTIme`), t.`CustomerCatalog` = COALESCE(`CustomerCatalog`, t.`CustomerCatalog`), t.`CustomerCode` = COALESCE(`CustomerCode`, t.`CustomerCode`), t.`CustomerName` = COALESCE(`CustomerName`, t.`CustomerName`), t.`CustomerStatus` = COALESCE(`CustomerStatus`, t.`CustomerStatus`), t.`CustomerType` = COALESCE(`CustomerType`, t.`CustomerType`), t.`DesignIdea` = COALESCE(`DesignIdea`, t.`DesignIdea`), t.`DetailAddress` = COALESCE(`DetailAddress`, t.`DetailAddress`), t.`DiquID` = COALESCE(`DiquID`, t.`DiquID`), t.`EconomicIncome` = COALESCE(`EconomicIncome`, t.`EconomicIncome`), t.`EducationLevel` = COALESCE(`EducationLevel`, t.`EducationLevel`), t.`Email` = COALESCE(`Email`, t.`Email`), t.`EntryDate` = COALESCE(`EntryDate`, t.`EntryDate`), t.`Fax` = COALESCE(`Fax`, t.`Fax`), t.`Gender` = COALESCE(`Gender`, t.`Gender`), t.`GoodArea` = COALESCE(`GoodArea`, t.`GoodArea`), t.`GoodProject` = COALESCE(`GoodProject`, t.`GoodProject`), t.`IDCode` = COALESCE(`IDCode`, t.`IDCode`), t.`ImageID` = COALESCE(`ImageID`, t.`ImageID`), t.`ImagePath` = COALESCE(`ImagePath`, t.`ImagePath`), t.`InvitationCode` = COALESCE(`InvitationCode`, t.`InvitationCode`), t.`Keyword` = COALESCE(`Keyword`, t.`Keyword`), t.`LoginName` = COALESCE(`LoginName`, t.`LoginName`), t.`MaritalStatus` = COALESCE(`MaritalStatus`, t.`MaritalStatus`), t.`MemberBonus` = COALESCE(`MemberBonus`, t.`MemberBonus`), t.`MemberLevel` = COALESCE(`MemberLevel`, t.`MemberLevel`), t.`MemberStar` = COALESCE(`MemberStar`, t.`MemberStar`), t.`Mobile` = COALESCE(`Mobile`, t.`Mobile`), t.`NickName` = COALESCE(`NickName`, t.`NickName`), t.`OnLineStatus` = COALESCE(`OnLineStatus`, t.`OnLineStatus`), t.`PassportType` = COALESCE(`PassportType`, t.`PassportType`), t.`Password` = COALESCE(`Password`, t.`Password`), t.`Phone` = COALESCE(`Phone`, t.`Phone`), t.`PostCode` = COALESCE(`PostCode`, t.`PostCode`), t.`ProvinceID` = COALESCE(`ProvinceID`, t.`ProvinceID`), t.`RefereeID` = COALESCE(`RefereeID`, t.`RefereeID`), t.`Remark` = COALESCE(`Remark`, t.`Remark`), t.`Residence` = COALESCE(`Residence`, t.`Residence`), t.`University` = COALESCE(`University`, t.`University`), t.`UpdateTime` = COALESCE(`UpdateTime`, t.`UpdateTime`), t.`WorkTime` = COALESCE(`WorkTime`, t.`WorkTime`)
    WHERE t.`CustomerID` = `CustomerID`;
END //

DELIMITER ;
