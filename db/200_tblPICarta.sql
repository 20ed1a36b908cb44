-- tblPICarta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPICarta (
  `PICartaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Titulo` TEXT NULL,
  `Assunto` TEXT NULL,
  `Texto` TEXT NULL,
  `Assinatura` TEXT NULL,
  `Ficheiro` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPICarta_Select(IN p_ID BIGINT) SELECT * FROM tblPICarta WHERE `PICartaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPICarta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPICarta WHERE `PICartaID` = p_ID //
CREATE PROCEDURE tblPICarta_SelectAll() SELECT * FROM tblPICarta WHERE deleted = 0 //
CREATE PROCEDURE tblPICarta_SelectAllIncludingDeleteds() SELECT * FROM tblPICarta //
CREATE PROCEDURE tblPICarta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPICarta WHERE UPD > p_UPD //
CREATE PROCEDURE tblPICarta_Insert(IN p_Nome TEXT, IN p_Titulo TEXT, IN p_Assunto TEXT, IN p_Texto TEXT, IN p_Assinatura TEXT, IN p_Ficheiro TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPICarta (`Nome`, `Titulo`, `Assunto`, `Texto`, `Assinatura`, `Ficheiro`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Titulo, p_Assunto, p_Texto, p_Assinatura, p_Ficheiro, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPICarta_InsertTable(IN p_Nome TEXT, IN p_Titulo TEXT, IN p_Assunto TEXT, IN p_Texto TEXT, IN p_Assinatura TEXT, IN p_Ficheiro TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPICarta (`Nome`, `Titulo`, `Assunto`, `Texto`, `Assinatura`, `Ficheiro`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Titulo, p_Assunto, p_Texto, p_Assinatura, p_Ficheiro, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPICarta_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Titulo TEXT, IN p_Assunto TEXT, IN p_Texto TEXT, IN p_Assinatura TEXT, IN p_Ficheiro TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPICarta SET `Nome` = p_Nome, `Titulo` = p_Titulo, `Assunto` = p_Assunto, `Texto` = p_Texto, `Assinatura` = p_Assinatura, `Ficheiro` = p_Ficheiro, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PICartaID` = p_ID //
CREATE PROCEDURE tblPICarta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPICarta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PICartaID` = p_ID //
CREATE PROCEDURE tblPICarta_Purge(IN p_ID BIGINT) DELETE FROM tblPICarta WHERE `PICartaID` = p_ID //
DELIMITER ;
