-- FinAdmin central database (MariaDB): every table and column the program uses, named as the
-- code and its SQL name them. No CREATE DATABASE or USE: load it into a database of your choice,
--   mysql fin_central < db/schema.sql      (db/setup.sh does this)
-- The local agreement cache is db/local.sql, a dealer's branch database db/branch.sql.
-- Flags are BOOL (TINYINT(1)), so the code's "= 1" / "= 0" work; money is DOUBLE.

CREATE TABLE `LayByAgreement` (
    `LayById` INT NOT NULL AUTO_INCREMENT,
    `AgreementNumber` VARCHAR(255) NULL,
    `CustomerNumber` VARCHAR(255) NULL,
    `ClientUserID` INT NOT NULL DEFAULT 0,
    `DealerId` INT NOT NULL DEFAULT 0,
    `InvoiceNumber` VARCHAR(255) NULL,
    `PromissoryID` INT NOT NULL DEFAULT 0,
    `LayByStatusId` INT NOT NULL DEFAULT 0,
    `InstalmentMethod` INT NOT NULL DEFAULT 0,
    `Terms` INT NOT NULL DEFAULT 0,
    `Reference` VARCHAR(255) NULL,
    `Comments` TEXT NULL,
    `CreateDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `InvoiceDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `FirstInstallmentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `FinalInstallmentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `InvoiceAmount` DOUBLE NOT NULL DEFAULT 0,
    `Deposit` DOUBLE NOT NULL DEFAULT 0,
    `AmountRepayable` DOUBLE NOT NULL DEFAULT 0,
    `InstalmentAmount` DOUBLE NOT NULL DEFAULT 0,
    `VariableMarkup` DOUBLE NOT NULL DEFAULT 0,
    `VariableMarkupPerc` DOUBLE NOT NULL DEFAULT 0,
    `VAT` DOUBLE NOT NULL DEFAULT 0,
    `DealerAmountPayable` DOUBLE NOT NULL DEFAULT 0,
    `DealerAmountPaid` BOOL NULL,
    `DealerPaymentDate` DATETIME NULL,
    `DealerPaymentRef` VARCHAR(255) NULL,
    `XFeePayable` DOUBLE NOT NULL DEFAULT 0,
    `XFeePaid` BOOL NULL,
    `XFeePaymentDate` DATETIME NULL,
    `XFeePaymentRef` VARCHAR(255) NULL,
    `WelmeViaPayable` DOUBLE NOT NULL DEFAULT 0,
    `WelmeViaPaid` BOOL NULL,
    `WelmeViaPaymentRef` VARCHAR(255) NULL,
    `WMMoolahPayable` DOUBLE NOT NULL DEFAULT 0,
    `WMMoolahPaid` BOOL NULL,
    `WMMoolahPaymentDate` DATETIME NULL,
    `WMMoolahPaymentMethod` VARCHAR(255) NULL,
    `DiscountAmount` DOUBLE NOT NULL DEFAULT 0,
    `BonusAmount` DOUBLE NOT NULL DEFAULT 0,
    `OptionalAdditionalDiscount` DOUBLE NOT NULL DEFAULT 0,
    `AllowSpecialDisc` BOOL NULL,
    `AllowPreRelease` BOOL NULL,
    `TransItemReleased` BOOL NULL,
    `TransItemReleaseDate` DATETIME NULL,
    `TransCancelled` BOOL NULL,
    `TransCancelDate` DATETIME NULL,
    `TransSettled` BOOL NULL,
    `TransSettleDate` DATETIME NULL,
    `InteconContractLoaded` BOOL NULL,
    `InteconClientAdded` BOOL NULL,
    `NoDORequest` BOOL NULL,
    `VATPaid` BOOL NOT NULL DEFAULT 0,
    `VATPaymentRef` VARCHAR(255) NULL,
    `NonPayment` BOOL NOT NULL DEFAULT 0,
    `NonPaymentRef` VARCHAR(255) NULL,
    `NonPaymentPosted` BOOL NOT NULL DEFAULT 0,
    PRIMARY KEY (`LayById`)
);

CREATE TABLE `ClientUser` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `Title` VARCHAR(255) NULL,
    `FirstName` VARCHAR(255) NULL,
    `LastName` VARCHAR(255) NULL,
    `IdNumber` VARCHAR(255) NULL,
    `CellPhone` VARCHAR(255) NULL,
    `EmailName` VARCHAR(255) NULL,
    `InteconEmployerCode` VARCHAR(255) NULL,
    `InteconClientNumber` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `BankAccount` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `ClientUserID` INT NOT NULL DEFAULT 0,
    `Bank` INT NOT NULL DEFAULT 0,
    `AccountHolder` VARCHAR(255) NULL,
    `AccountNumber` VARCHAR(255) NULL,
    `BusinessAccount` BOOL NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `BankInfo` (
    `BankIndex` INT NOT NULL,
    `BankName` VARCHAR(255) NULL,
    PRIMARY KEY (`BankIndex`)
);

CREATE TABLE `LayByPayments` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `LayByID` INT NOT NULL DEFAULT 0,
    `DealerID` INT NOT NULL DEFAULT 0,
    `BranchName` VARCHAR(255) NULL,
    `ContractNumber` VARCHAR(255) NULL,
    `PaymentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `PaymentAmount` DOUBLE NOT NULL DEFAULT 0,
    `PaidToFinProvider` BOOL NOT NULL DEFAULT 0,
    `PFDatePaid` DATETIME NULL,
    `DatePaid` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `BankStatementID` INT NOT NULL DEFAULT 0,
    `Mapped` BOOL NOT NULL DEFAULT 0,
    `RecordID` INT NOT NULL DEFAULT 0,
    `PaymentVoid` BOOL NULL,
    `VoidReason` VARCHAR(255) NULL,
    `VoidBy` VARCHAR(255) NULL,
    `Split` BOOL NOT NULL DEFAULT 0,
    `SplitID` INT NOT NULL DEFAULT 0,
    `ReconPosted` BOOL NOT NULL DEFAULT 0,
    `ReconID` INT NOT NULL DEFAULT 0,
    `ReconBalance` DOUBLE NOT NULL DEFAULT 0,
    `ReconProcessed` BOOL NOT NULL DEFAULT 0,
    `ReconBranchProcessed` BOOL NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `CashDepositFee` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `LayById` INT NOT NULL DEFAULT 0,
    `TransactionDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `CashDepositAmount` DOUBLE NOT NULL DEFAULT 0,
    `CashDepositFee` DOUBLE NOT NULL DEFAULT 0,
    `BankSTId` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `PaymentPenalties` (
    `Id` INT NOT NULL AUTO_INCREMENT,
    `LayByID` INT NOT NULL DEFAULT 0,
    `PromissoryID` INT NOT NULL DEFAULT 0,
    `PenaltyType` VARCHAR(255) NULL,
    `TransDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `NextReplySeq` INT NOT NULL DEFAULT 0,
    `Inst_Num` INT NOT NULL DEFAULT 0,
    `Amount` DOUBLE NOT NULL DEFAULT 0,
    PRIMARY KEY (`Id`)
);

CREATE TABLE `VATInvNumbers` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `LayById` INT NOT NULL DEFAULT 0,
    `InvNumber` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `InteconContracts` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `ClientNumber` VARCHAR(255) NULL,
    `Initials` VARCHAR(255) NULL,
    `Surname` VARCHAR(255) NULL,
    `Empl` VARCHAR(255) NULL,
    `Reference` VARCHAR(255) NULL,
    `PromissoryID` INT NOT NULL DEFAULT 0,
    `Status` VARCHAR(255) NULL,
    `CreateDate` DATETIME NULL,
    `Value` DOUBLE NOT NULL DEFAULT 0,
    `InstAmt` DOUBLE NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `InteconInstallments` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `IntClientNumber` VARCHAR(255) NULL,
    `Surname` VARCHAR(255) NULL,
    `Empl` VARCHAR(255) NULL,
    `TType` VARCHAR(255) NULL,
    `Bank` VARCHAR(255) NULL,
    `Reference` VARCHAR(255) NULL,
    `PromissoryID` INT NOT NULL DEFAULT 0,
    `InstStatus` VARCHAR(255) NULL,
    `Installment` INT NOT NULL DEFAULT 0,
    `Cycle` INT NOT NULL DEFAULT 0,
    `InstDate` DATETIME NULL,
    `Track` VARCHAR(255) NULL,
    `Amount` DOUBLE NOT NULL DEFAULT 0,
    `Contract_Number` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `AgreementPromissory` (
    `Id` INT NOT NULL AUTO_INCREMENT,
    `LayById` INT NOT NULL DEFAULT 0,
    `PromissoryID` INT NOT NULL DEFAULT 0,
    `IsActive` BOOL NOT NULL DEFAULT 0,
    PRIMARY KEY (`Id`)
);

CREATE TABLE `ClientLBAssets` (
    `AssetId` INT NOT NULL AUTO_INCREMENT,
    `LoanApplicationId` INT NOT NULL DEFAULT 0,
    `AssetType` VARCHAR(255) NULL,
    `AssetDescription` VARCHAR(255) NULL,
    `AssetSerialNumber` VARCHAR(255) NULL,
    `IsSerialItem` BOOL NULL,
    `SellingPrice` DOUBLE NOT NULL DEFAULT 0,
    PRIMARY KEY (`AssetId`)
);

CREATE TABLE `ContractNotes` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `LayById` INT NOT NULL DEFAULT 0,
    `NoteDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `Note` TEXT NULL,
    `ByUser` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `BankAccountsFF` (
    `AccountID` INT NOT NULL AUTO_INCREMENT,
    `Account_Name` VARCHAR(255) NULL,
    `AccountNumber` VARCHAR(255) NULL,
    PRIMARY KEY (`AccountID`)
);

CREATE TABLE `BankStatement` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `AccountID` INT NOT NULL DEFAULT 0,
    `TransactionDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `TransactionID` VARCHAR(255) NULL,
    `TransactionReference` VARCHAR(255) NULL,
    `TransactionDescription` VARCHAR(255) NULL,
    `Debit` DOUBLE NOT NULL DEFAULT 0,
    `Credit` DOUBLE NOT NULL DEFAULT 0,
    `Balance` DOUBLE NOT NULL DEFAULT 0,
    `Reconciled` BOOL NOT NULL DEFAULT 0,
    `ReconReference` VARCHAR(255) NULL,
    `Mapped` BOOL NOT NULL DEFAULT 0,
    `MappingID` INT NOT NULL DEFAULT 0,
    `Split` BOOL NOT NULL DEFAULT 0,
    `SplitID` INT NOT NULL DEFAULT 0,
    `BranchSettlementID` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `BSMapping` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `Description` VARCHAR(255) NULL,
    `CDG` VARCHAR(255) NULL,
    `EntityNumber` VARCHAR(255) NULL,
    `JournalsID` INT NOT NULL DEFAULT 0,
    `AccRecordsOnly` BOOL NOT NULL DEFAULT 0,
    `EnableAutoFind` BOOL NOT NULL DEFAULT 0,
    `AutoFindString` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `BSMappingLine` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `MappingID` INT NOT NULL DEFAULT 0,
    `Description` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `DealerJournal` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `DealerID` INT NOT NULL DEFAULT 0,
    `LayByID` INT NOT NULL DEFAULT 0,
    `JournalDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `Reference` VARCHAR(255) NULL,
    `Debit` DOUBLE NOT NULL DEFAULT 0,
    `Credit` DOUBLE NOT NULL DEFAULT 0,
    `AccBalance` DOUBLE NOT NULL DEFAULT 0,
    `JournalType` VARCHAR(255) NULL,
    `Paid` BOOL NOT NULL DEFAULT 0,
    `PaymentRef` VARCHAR(255) NULL,
    `Posted` BOOL NOT NULL DEFAULT 0,
    `ByUser` VARCHAR(255) NULL,
    `BonusPostID` INT NOT NULL DEFAULT 0,
    `BonusPosted` BOOL NOT NULL DEFAULT 0,
    `ReconPosted` BOOL NOT NULL DEFAULT 0,
    `ReconID` INT NOT NULL DEFAULT 0,
    `ReconProcessed` BOOL NOT NULL DEFAULT 0,
    `ReconBranchProcessed` BOOL NOT NULL DEFAULT 0,
    `BankStatementID` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `DealerPayments` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `DealerID` INT NOT NULL DEFAULT 0,
    `PaymentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `BankAccountID` INT NOT NULL DEFAULT 0,
    `PaymentRef` VARCHAR(255) NULL,
    `TotalAmount` DOUBLE NOT NULL DEFAULT 0,
    `Posted` BOOL NOT NULL DEFAULT 0,
    `ByUser` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `DealerPaymentsRecon` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `DealerID` INT NOT NULL DEFAULT 0,
    `BankAccountID` INT NOT NULL DEFAULT 0,
    `TransactionDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `PaymentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `ReconType` VARCHAR(255) NULL,
    `PaymentRef` VARCHAR(255) NULL,
    `TotalAmount` DOUBLE NOT NULL DEFAULT 0,
    `Posted` BOOL NOT NULL DEFAULT 0,
    `Processed` BOOL NOT NULL DEFAULT 0,
    `ByUser` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `DealerNonPaymentsRecon` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `DealerID` INT NOT NULL DEFAULT 0,
    `BankAccountID` INT NOT NULL DEFAULT 0,
    `TransactionDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `PaymentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `ReconType` VARCHAR(255) NULL,
    `PaymentRef` VARCHAR(255) NULL,
    `Reference` VARCHAR(255) NULL,
    `TotalAmount` DOUBLE NOT NULL DEFAULT 0,
    `Posted` BOOL NOT NULL DEFAULT 0,
    `Processed` BOOL NOT NULL DEFAULT 0,
    `ByUser` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `LayByNonPayments` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `LayByID` INT NOT NULL DEFAULT 0,
    `DealerID` INT NOT NULL DEFAULT 0,
    `CustomerNumber` VARCHAR(255) NULL,
    `DealerAmount` DOUBLE NOT NULL DEFAULT 0,
    `Balance` DOUBLE NOT NULL DEFAULT 0,
    `ReconBalance` DOUBLE NOT NULL DEFAULT 0,
    `RefundAmount` DOUBLE NOT NULL DEFAULT 0,
    `TotalBranchReconciled` DOUBLE NOT NULL DEFAULT 0,
    `TotalBranch` DOUBLE NOT NULL DEFAULT 0,
    `TotalBS` DOUBLE NOT NULL DEFAULT 0,
    `TotalDO` DOUBLE NOT NULL DEFAULT 0,
    `TotalPaid` DOUBLE NOT NULL DEFAULT 0,
    `TermsOuts` INT NOT NULL DEFAULT 0,
    `TermsPaid` INT NOT NULL DEFAULT 0,
    `DaysSinceLastPayment` INT NOT NULL DEFAULT 0,
    `LastPaymentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `AgreementCancelled` BOOL NOT NULL DEFAULT 0,
    `AnyBranchReconciled` BOOL NOT NULL DEFAULT 0,
    `ClientRefunded` BOOL NOT NULL DEFAULT 0,
    `DealerNotified` BOOL NOT NULL DEFAULT 0,
    `Posted` BOOL NOT NULL DEFAULT 0,
    `Processed` BOOL NOT NULL DEFAULT 0,
    `IsReconBalanceEntry` BOOL NOT NULL DEFAULT 0,
    `NonPaymentReconID` INT NOT NULL DEFAULT 0,
    `ReconID` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `VATPayments` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `BankAccountID` INT NOT NULL DEFAULT 0,
    `PaymentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `PaymentRef` VARCHAR(255) NULL,
    `Mapped` BOOL NOT NULL DEFAULT 0,
    `BankStatementID` INT NOT NULL DEFAULT 0,
    `TotalAmount` DOUBLE NOT NULL DEFAULT 0,
    `Posted` BOOL NOT NULL DEFAULT 0,
    `ByUser` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `ContractPaymentImports` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `LayById` INT NOT NULL DEFAULT 0,
    `Dealer` VARCHAR(255) NULL,
    `TransactionDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `ClientID` VARCHAR(255) NULL,
    `PaymentAmount` DOUBLE NOT NULL DEFAULT 0,
    `IsPaid` BOOL NOT NULL DEFAULT 0,
    `PaymentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `PaymentMethod` VARCHAR(255) NULL,
    `PaymentRef` VARCHAR(255) NULL,
    `IsDuplicate` BOOL NOT NULL DEFAULT 0,
    `IsContractPaid` BOOL NOT NULL DEFAULT 0,
    `IsContractCancelled` BOOL NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `LBConfig` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `APIKey` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `Users` (
    `UserID` INT NOT NULL AUTO_INCREMENT,
    `UserName` VARCHAR(255) NULL,
    `Password` VARCHAR(255) NULL,
    `Email` VARCHAR(255) NULL,
    `IsActive` BOOL NOT NULL DEFAULT 0,
    `MailSignature` TEXT NULL,
    PRIMARY KEY (`UserID`)
);

CREATE TABLE `UserTasks` (
    `TaskId` INT NOT NULL AUTO_INCREMENT,
    `TaskDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `ActionDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `ActionType` INT NOT NULL DEFAULT 0,
    `Priority` INT NOT NULL DEFAULT 0,
    `LayByID` INT NOT NULL DEFAULT 0,
    `Description` TEXT NULL,
    `ActionCompleted` BOOL NOT NULL DEFAULT 0,
    PRIMARY KEY (`TaskId`)
);

CREATE TABLE `UserTasksUsers` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `TaskId` INT NOT NULL DEFAULT 0,
    `UserID` INT NOT NULL DEFAULT 0,
    `TaskCompleted` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `DealerInfo` (
    `DealerId` INT NOT NULL AUTO_INCREMENT,
    `RegisteredName` VARCHAR(255) NULL,
    `TradingName` VARCHAR(255) NULL,
    `EmailAddress` VARCHAR(255) NULL,
    `DebtorsNumber` VARCHAR(255) NULL,
    `BranchDatabase` VARCHAR(255) NULL,
    `GroupID` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`DealerId`)
);

CREATE TABLE `CompanyGroup` (
    `GroupID` INT NOT NULL AUTO_INCREMENT,
    `GroupName` VARCHAR(255) NULL,
    PRIMARY KEY (`GroupID`)
);

CREATE TABLE `SMSMessages` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `LayById` INT NOT NULL DEFAULT 0,
    `CellNumber` VARCHAR(50) NULL,
    `Message` TEXT NULL,
    `SentDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `ByUser` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`),
    KEY `IX_SMSMessages_LayById` (`LayById`)
);


-- Tables of the FinApi stand-in's firearm-licence service (stubs/FinApi/LicenceService.cs).
-- LicenseApplications: one row per status an application reached (the latest is its status).
-- LicenseTokens: the bearer tokens the service gave, each until ExpiresAt.

CREATE TABLE IF NOT EXISTS `LicenseApplications` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `SerialNumber` VARCHAR(50) NOT NULL,
  `IdNo` VARCHAR(20) NOT NULL,
  `ReferenceNumber` VARCHAR(50) NULL,
  `MemberNo` VARCHAR(50) NULL,
  `ApplicationType` VARCHAR(50) NULL,
  `ApplicationNumber` VARCHAR(50) NULL,
  `IdOrInstNumber` VARCHAR(50) NULL,
  `Calibre` VARCHAR(50) NULL,
  `Make` VARCHAR(50) NULL,
  `StatusDate` DATETIME NOT NULL,
  `Status` VARCHAR(100) NOT NULL,
  `StatusDescription` VARCHAR(255) NULL,
  `NextStep` VARCHAR(255) NULL,
  PRIMARY KEY (`ID`),
  KEY `IX_LicenseApplications_Serial` (`SerialNumber`, `IdNo`)
);

CREATE TABLE IF NOT EXISTS `LicenseTokens` (
  `Token` VARCHAR(64) NOT NULL,
  `UserName` VARCHAR(100) NOT NULL,
  `ExpiresAt` DATETIME NOT NULL,
  PRIMARY KEY (`Token`)
);

-- Table of the FinApi stand-in's SMS gateway (stubs/FinApi/SmsGateway.cs): each message it took.

CREATE TABLE IF NOT EXISTS `SMSGatewayMessages` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Account` VARCHAR(100) NOT NULL,
  `CellNumber` VARCHAR(50) NOT NULL,
  `Message` TEXT NOT NULL,
  `ReceivedAt` DATETIME NOT NULL,
  PRIMARY KEY (`ID`)
);
