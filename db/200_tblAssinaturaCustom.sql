-- tblAssinaturaCustom: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAssinaturaCustom (
  `AssinaturaCustomID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Chave` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `Titulo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAssinaturaCustom_Select(IN p_ID BIGINT) SELECT * FROM tblAssinaturaCustom WHERE `AssinaturaCustomID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAssinaturaCustom_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAssinaturaCustom WHERE `AssinaturaCustomID` = p_ID //
CREATE PROCEDURE tblAssinaturaCustom_SelectAll() SELECT * FROM tblAssinaturaCustom WHERE deleted = 0 //
CREATE PROCEDURE tblAssinaturaCustom_SelectAllIncludingDeleteds() SELECT * FROM tblAssinaturaCustom //
CREATE PROCEDURE tblAssinaturaCustom_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAssinaturaCustom WHERE UPD > p_UPD //
CREATE PROCEDURE tblAssinaturaCustom_Insert(IN p_Chave INT, IN p_Nome TEXT, IN p_Titulo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAssinaturaCustom (`Chave`, `Nome`, `Titulo`, `PC`, `USR`, `deleted`) VALUES (p_Chave, p_Nome, p_Titulo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAssinaturaCustom_InsertTable(IN p_Chave INT, IN p_Nome TEXT, IN p_Titulo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAssinaturaCustom (`Chave`, `Nome`, `Titulo`, `PC`, `USR`, `deleted`) VALUES (p_Chave, p_Nome, p_Titulo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAssinaturaCustom_Update(IN p_ID BIGINT, IN p_Chave INT, IN p_Nome TEXT, IN p_Titulo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAssinaturaCustom SET `Chave` = p_Chave, `Nome` = p_Nome, `Titulo` = p_Titulo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AssinaturaCustomID` = p_ID //
CREATE PROCEDURE tblAssinaturaCustom_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAssinaturaCustom SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AssinaturaCustomID` = p_ID //
CREATE PROCEDURE tblAssinaturaCustom_Purge(IN p_ID BIGINT) DELETE FROM tblAssinaturaCustom WHERE `AssinaturaCustomID` = p_ID //
CREATE PROCEDURE tblAssinaturaCustom_SelectByChave(IN p_Chave INT) SELECT * FROM tblAssinaturaCustom WHERE `Chave` = p_Chave AND deleted = 0 //
DELIMITER ;
