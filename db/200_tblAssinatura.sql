-- tblAssinatura: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAssinatura (
  `AssinaturaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Chave` INT NOT NULL DEFAULT 0,
  `Titulo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL
);
DELIMITER //
CREATE PROCEDURE tblAssinatura_Select(IN p_ID BIGINT) SELECT * FROM tblAssinatura WHERE `AssinaturaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAssinatura_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAssinatura WHERE `AssinaturaID` = p_ID //
CREATE PROCEDURE tblAssinatura_SelectAll() SELECT * FROM tblAssinatura WHERE deleted = 0 //
CREATE PROCEDURE tblAssinatura_SelectAllIncludingDeleteds() SELECT * FROM tblAssinatura //
CREATE PROCEDURE tblAssinatura_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAssinatura WHERE UPD > p_UPD //
CREATE PROCEDURE tblAssinatura_Insert(IN p_Chave INT, IN p_Titulo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Nome TEXT) BEGIN INSERT INTO tblAssinatura (`Chave`, `Titulo`, `PC`, `USR`, `deleted`, `Nome`) VALUES (p_Chave, p_Titulo, p_PC, p_USR, p_deleted, p_Nome); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAssinatura_InsertTable(IN p_Chave INT, IN p_Titulo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Nome TEXT) BEGIN INSERT INTO tblAssinatura (`Chave`, `Titulo`, `PC`, `USR`, `deleted`, `Nome`) VALUES (p_Chave, p_Titulo, p_PC, p_USR, p_deleted, p_Nome); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAssinatura_Update(IN p_ID BIGINT, IN p_Chave INT, IN p_Titulo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Nome TEXT) UPDATE tblAssinatura SET `Chave` = p_Chave, `Titulo` = p_Titulo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `Nome` = p_Nome WHERE `AssinaturaID` = p_ID //
CREATE PROCEDURE tblAssinatura_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAssinatura SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AssinaturaID` = p_ID //
CREATE PROCEDURE tblAssinatura_Purge(IN p_ID BIGINT) DELETE FROM tblAssinatura WHERE `AssinaturaID` = p_ID //
DELIMITER ;
