-- tblDescontoIrmaos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDescontoIrmaos (
  `DescontoIrmaosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `NumeroIrmaos` INT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDescontoIrmaos_Select(IN p_ID BIGINT) SELECT * FROM tblDescontoIrmaos WHERE `DescontoIrmaosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDescontoIrmaos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDescontoIrmaos WHERE `DescontoIrmaosID` = p_ID //
CREATE PROCEDURE tblDescontoIrmaos_SelectAll() SELECT * FROM tblDescontoIrmaos WHERE deleted = 0 //
CREATE PROCEDURE tblDescontoIrmaos_SelectAllIncludingDeleteds() SELECT * FROM tblDescontoIrmaos //
CREATE PROCEDURE tblDescontoIrmaos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDescontoIrmaos WHERE UPD > p_UPD //
CREATE PROCEDURE tblDescontoIrmaos_Insert(IN p_Nome TEXT, IN p_NumeroIrmaos INT, IN p_Valor DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDescontoIrmaos (`Nome`, `NumeroIrmaos`, `Valor`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_NumeroIrmaos, p_Valor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDescontoIrmaos_InsertTable(IN p_Nome TEXT, IN p_NumeroIrmaos INT, IN p_Valor DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDescontoIrmaos (`Nome`, `NumeroIrmaos`, `Valor`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_NumeroIrmaos, p_Valor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDescontoIrmaos_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_NumeroIrmaos INT, IN p_Valor DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDescontoIrmaos SET `Nome` = p_Nome, `NumeroIrmaos` = p_NumeroIrmaos, `Valor` = p_Valor, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DescontoIrmaosID` = p_ID //
CREATE PROCEDURE tblDescontoIrmaos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDescontoIrmaos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DescontoIrmaosID` = p_ID //
CREATE PROCEDURE tblDescontoIrmaos_Purge(IN p_ID BIGINT) DELETE FROM tblDescontoIrmaos WHERE `DescontoIrmaosID` = p_ID //
DELIMITER ;
