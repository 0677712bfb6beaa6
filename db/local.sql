-- FinAdmin local agreement cache database (LBLocalDataContext, connection string "LBLocal").
--   mysql fin_local < db/local.sql

CREATE TABLE `LBLookup` (
    `LayById` INT NOT NULL,
    `DealerId` INT NOT NULL DEFAULT 0,
    `AgreementNumber` VARCHAR(255) NULL,
    `ClientSurname` VARCHAR(255) NULL,
    `ClientID` VARCHAR(255) NULL,
    `ClientCell` VARCHAR(255) NULL,
    `AgreementStatus` INT NOT NULL DEFAULT 0,
    `PaymentMethod` INT NOT NULL DEFAULT 0,
    `Terms` INT NOT NULL DEFAULT 0,
    PRIMARY KEY (`LayById`)
);

