-- tblFiltro: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFiltro (
  `FiltroID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Titulo` TEXT NULL,
  `refFiltroQuery` BIGINT NOT NULL DEFAULT 0,
  `IndexFiltroQuery` INT NOT NULL DEFAULT 0,
  `IndexFiltroDisplay` INT NOT NULL DEFAULT 0,
  `ApresentaFiltro` TINYINT(1) NOT NULL DEFAULT 0,
  `MostraCampoFiltro` TINYINT(1) NOT NULL DEFAULT 0,
  `MultiSeleccao` TINYINT(1) NOT NULL DEFAULT 0,
  `TipoAsInt` INT NOT NULL DEFAULT 0,
  `TipoDataAsInt` INT NOT NULL DEFAULT 0,
  `Obrigatorio` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `ComentarioFiltro` TEXT NULL,
  `CabecalhoFiltro` TEXT NULL
);
DELIMITER //
CREATE PROCEDURE tblFiltro_Select(IN p_ID BIGINT) SELECT * FROM tblFiltro WHERE `FiltroID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFiltro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFiltro WHERE `FiltroID` = p_ID //
CREATE PROCEDURE tblFiltro_SelectAll() SELECT * FROM tblFiltro WHERE deleted = 0 //
CREATE PROCEDURE tblFiltro_SelectAllIncludingDeleteds() SELECT * FROM tblFiltro //
CREATE PROCEDURE tblFiltro_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFiltro WHERE UPD > p_UPD //
CREATE PROCEDURE tblFiltro_Insert(IN p_Titulo TEXT, IN p_refFiltroQuery BIGINT, IN p_IndexFiltroQuery INT, IN p_IndexFiltroDisplay INT, IN p_ApresentaFiltro TINYINT(1), IN p_MostraCampoFiltro TINYINT(1), IN p_MultiSeleccao TINYINT(1), IN p_TipoAsInt INT, IN p_TipoDataAsInt INT, IN p_Obrigatorio TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_ComentarioFiltro TEXT, IN p_CabecalhoFiltro TEXT) BEGIN INSERT INTO tblFiltro (`Titulo`, `refFiltroQuery`, `IndexFiltroQuery`, `IndexFiltroDisplay`, `ApresentaFiltro`, `MostraCampoFiltro`, `MultiSeleccao`, `TipoAsInt`, `TipoDataAsInt`, `Obrigatorio`, `PC`, `USR`, `deleted`, `ComentarioFiltro`, `CabecalhoFiltro`) VALUES (p_Titulo, p_refFiltroQuery, p_IndexFiltroQuery, p_IndexFiltroDisplay, p_ApresentaFiltro, p_MostraCampoFiltro, p_MultiSeleccao, p_TipoAsInt, p_TipoDataAsInt, p_Obrigatorio, p_PC, p_USR, p_deleted, p_ComentarioFiltro, p_CabecalhoFiltro); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFiltro_InsertTable(IN p_Titulo TEXT, IN p_refFiltroQuery BIGINT, IN p_IndexFiltroQuery INT, IN p_IndexFiltroDisplay INT, IN p_ApresentaFiltro TINYINT(1), IN p_MostraCampoFiltro TINYINT(1), IN p_MultiSeleccao TINYINT(1), IN p_TipoAsInt INT, IN p_TipoDataAsInt INT, IN p_Obrigatorio TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_ComentarioFiltro TEXT, IN p_CabecalhoFiltro TEXT) BEGIN INSERT INTO tblFiltro (`Titulo`, `refFiltroQuery`, `IndexFiltroQuery`, `IndexFiltroDisplay`, `ApresentaFiltro`, `MostraCampoFiltro`, `MultiSeleccao`, `TipoAsInt`, `TipoDataAsInt`, `Obrigatorio`, `PC`, `USR`, `deleted`, `ComentarioFiltro`, `CabecalhoFiltro`) VALUES (p_Titulo, p_refFiltroQuery, p_IndexFiltroQuery, p_IndexFiltroDisplay, p_ApresentaFiltro, p_MostraCampoFiltro, p_MultiSeleccao, p_TipoAsInt, p_TipoDataAsInt, p_Obrigatorio, p_PC, p_USR, p_deleted, p_ComentarioFiltro, p_CabecalhoFiltro); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFiltro_Update(IN p_ID BIGINT, IN p_Titulo TEXT, IN p_refFiltroQuery BIGINT, IN p_IndexFiltroQuery INT, IN p_IndexFiltroDisplay INT, IN p_ApresentaFiltro TINYINT(1), IN p_MostraCampoFiltro TINYINT(1), IN p_MultiSeleccao TINYINT(1), IN p_TipoAsInt INT, IN p_TipoDataAsInt INT, IN p_Obrigatorio TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_ComentarioFiltro TEXT, IN p_CabecalhoFiltro TEXT) UPDATE tblFiltro SET `Titulo` = p_Titulo, `refFiltroQuery` = p_refFiltroQuery, `IndexFiltroQuery` = p_IndexFiltroQuery, `IndexFiltroDisplay` = p_IndexFiltroDisplay, `ApresentaFiltro` = p_ApresentaFiltro, `MostraCampoFiltro` = p_MostraCampoFiltro, `MultiSeleccao` = p_MultiSeleccao, `TipoAsInt` = p_TipoAsInt, `TipoDataAsInt` = p_TipoDataAsInt, `Obrigatorio` = p_Obrigatorio, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `ComentarioFiltro` = p_ComentarioFiltro, `CabecalhoFiltro` = p_CabecalhoFiltro WHERE `FiltroID` = p_ID //
CREATE PROCEDURE tblFiltro_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFiltro SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FiltroID` = p_ID //
CREATE PROCEDURE tblFiltro_Purge(IN p_ID BIGINT) DELETE FROM tblFiltro WHERE `FiltroID` = p_ID //
CREATE PROCEDURE tblFiltro_SelectbyQuery(IN p_refFiltroQuery BIGINT) SELECT * FROM tblFiltro WHERE `refFiltroQuery` = p_refFiltroQuery AND deleted = 0 //
DELIMITER ;
