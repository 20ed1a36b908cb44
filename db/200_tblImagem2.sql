-- tblImagem2: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblImagem2 (
  `Foto` LONGBLOB NULL,
  `ImagemID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblImagem2_Select(IN p_ID BIGINT) SELECT * FROM tblImagem2 WHERE `ImagemID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblImagem2_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblImagem2 WHERE `ImagemID` = p_ID //
CREATE PROCEDURE tblImagem2_SelectAll() SELECT * FROM tblImagem2 WHERE deleted = 0 //
CREATE PROCEDURE tblImagem2_SelectAllIncludingDeleteds() SELECT * FROM tblImagem2 //
CREATE PROCEDURE tblImagem2_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblImagem2 WHERE UPD > p_UPD //
CREATE PROCEDURE tblImagem2_Insert(IN p_Foto LONGBLOB, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImagem2 (`Foto`, `Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Foto, p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImagem2_InsertTable(IN p_Foto LONGBLOB, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImagem2 (`Foto`, `Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Foto, p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImagem2_Update(IN p_ID BIGINT, IN p_Foto LONGBLOB, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblImagem2 SET `Foto` = p_Foto, `Nome` = p_Nome, `PC` = p_PC, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `ImagemID` = p_ID //
CREATE PROCEDURE tblImagem2_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblImagem2 SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ImagemID` = p_ID //
CREATE PROCEDURE tblImagem2_Purge(IN p_ID BIGINT) DELETE FROM tblImagem2 WHERE `ImagemID` = p_ID //
CREATE PROCEDURE tblImagem2_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblImagem2 WHERE `Tipo` = p_Tipo AND deleted = 0 //
DELIMITER ;
