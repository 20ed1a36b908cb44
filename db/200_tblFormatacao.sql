-- tblFormatacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFormatacao (
  `FormatacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `CampoChave` TEXT NULL,
  `CampoFiltro` TEXT NULL,
  `Format` TEXT NULL,
  `Filtro` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFormatacao_Select(IN p_ID BIGINT) SELECT * FROM tblFormatacao WHERE `FormatacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFormatacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFormatacao WHERE `FormatacaoID` = p_ID //
CREATE PROCEDURE tblFormatacao_SelectAll() SELECT * FROM tblFormatacao WHERE deleted = 0 //
CREATE PROCEDURE tblFormatacao_SelectAllIncludingDeleteds() SELECT * FROM tblFormatacao //
CREATE PROCEDURE tblFormatacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFormatacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblFormatacao_Insert(IN p_CampoChave TEXT, IN p_CampoFiltro TEXT, IN p_Format TEXT, IN p_Filtro TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFormatacao (`CampoChave`, `CampoFiltro`, `Format`, `Filtro`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_CampoChave, p_CampoFiltro, p_Format, p_Filtro, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFormatacao_InsertTable(IN p_CampoChave TEXT, IN p_CampoFiltro TEXT, IN p_Format TEXT, IN p_Filtro TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFormatacao (`CampoChave`, `CampoFiltro`, `Format`, `Filtro`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_CampoChave, p_CampoFiltro, p_Format, p_Filtro, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFormatacao_Update(IN p_ID BIGINT, IN p_CampoChave TEXT, IN p_CampoFiltro TEXT, IN p_Format TEXT, IN p_Filtro TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFormatacao SET `CampoChave` = p_CampoChave, `CampoFiltro` = p_CampoFiltro, `Format` = p_Format, `Filtro` = p_Filtro, `Tipo` = p_Tipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FormatacaoID` = p_ID //
CREATE PROCEDURE tblFormatacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFormatacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FormatacaoID` = p_ID //
CREATE PROCEDURE tblFormatacao_Purge(IN p_ID BIGINT) DELETE FROM tblFormatacao WHERE `FormatacaoID` = p_ID //
DELIMITER ;
DELIMITER //
CREATE PROCEDURE tblFormatacao_SelectByRelatorio(IN p_refRelatorio BIGINT) SELECT f.* FROM tblFormatacao f JOIN tblDesenho d ON d.refID = f.FormatacaoID AND d.TipoAsInt = 7 AND d.deleted = 0 WHERE d.refRelatorio = p_refRelatorio AND f.deleted = 0 //
DELIMITER ;
