-- A dealer's branch database (BranchDataContext); DealerInfo.BranchDatabase names it.
--   mysql fin_branch1 < db/branch.sql

CREATE TABLE `InventorySerialNumbers` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `InvoiceNumber` VARCHAR(255) NULL,
    `SerialNumber` VARCHAR(255) NULL,
    `AlternateSerialNumber` VARCHAR(255) NULL,
    `Dispatched` BOOL NULL,
    `DispatchDate` DATETIME NULL,
    PRIMARY KEY (`ID`)
);

CREATE TABLE `DebtorJournal` (
    `ID` INT NOT NULL AUTO_INCREMENT,
    `CustomerNumber` VARCHAR(255) NULL,
    `LayByID` INT NOT NULL DEFAULT 0,
    `JournalDate` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    `Reference` VARCHAR(255) NULL,
    `Description` TEXT NULL,
    `Debit` DOUBLE NOT NULL DEFAULT 0,
    `Credit` DOUBLE NOT NULL DEFAULT 0,
    `ByUser` VARCHAR(255) NULL,
    PRIMARY KEY (`ID`)
);

