-- tblContaBancaria: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblContaBancaria (
  `ContaBancariaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `IBAN` TEXT NULL,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblContaBancaria_Select(IN p_ID BIGINT) SELECT * FROM tblContaBancaria WHERE `ContaBancariaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblContaBancaria_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblContaBancaria WHERE `ContaBancariaID` = p_ID //
CREATE PROCEDURE tblContaBancaria_SelectAll() SELECT * FROM tblContaBancaria WHERE deleted = 0 //
CREATE PROCEDURE tblContaBancaria_SelectAllIncludingDeleteds() SELECT * FROM tblContaBancaria //
CREATE PROCEDURE tblContaBancaria_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblContaBancaria WHERE UPD > p_UPD //
CREATE PROCEDURE tblContaBancaria_Insert(IN p_Nome TEXT, IN p_IBAN TEXT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContaBancaria (`Nome`, `IBAN`, `refPlano`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IBAN, p_refPlano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContaBancaria_InsertTable(IN p_Nome TEXT, IN p_IBAN TEXT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContaBancaria (`Nome`, `IBAN`, `refPlano`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IBAN, p_refPlano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContaBancaria_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_IBAN TEXT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblContaBancaria SET `Nome` = p_Nome, `IBAN` = p_IBAN, `refPlano` = p_refPlano, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ContaBancariaID` = p_ID //
CREATE PROCEDURE tblContaBancaria_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblContaBancaria SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ContaBancariaID` = p_ID //
CREATE PROCEDURE tblContaBancaria_Purge(IN p_ID BIGINT) DELETE FROM tblContaBancaria WHERE `ContaBancariaID` = p_ID //
DELIMITER ;
