-- tblDocumentoImagem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoImagem (
  `DocumentoImagemID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Texto` TEXT NULL,
  `Foto` LONGBLOB NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoImagem_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoImagem WHERE `DocumentoImagemID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoImagem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoImagem WHERE `DocumentoImagemID` = p_ID //
CREATE PROCEDURE tblDocumentoImagem_SelectAll() SELECT * FROM tblDocumentoImagem WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoImagem_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoImagem //
CREATE PROCEDURE tblDocumentoImagem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoImagem WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoImagem_Insert(IN p_Texto TEXT, IN p_Foto LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoImagem (`Texto`, `Foto`, `PC`, `USR`, `deleted`) VALUES (p_Texto, p_Foto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoImagem_InsertTable(IN p_Texto TEXT, IN p_Foto LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoImagem (`Texto`, `Foto`, `PC`, `USR`, `deleted`) VALUES (p_Texto, p_Foto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoImagem_Update(IN p_ID BIGINT, IN p_Texto TEXT, IN p_Foto LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoImagem SET `Texto` = p_Texto, `Foto` = p_Foto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoImagemID` = p_ID //
CREATE PROCEDURE tblDocumentoImagem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoImagem SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoImagemID` = p_ID //
CREATE PROCEDURE tblDocumentoImagem_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoImagem WHERE `DocumentoImagemID` = p_ID //
DELIMITER ;
