-- tblUtilizadorAcesso: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorAcesso (
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Hora` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `InOut` INT NOT NULL DEFAULT 0,
  `Manual` TINYINT(1) NOT NULL DEFAULT 0,
  `Motivo` TEXT NULL,
  `Obs` TEXT NULL,
  `Operador` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refCartao` BIGINT NOT NULL DEFAULT 0,
  `refGrupoUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refLocal` BIGINT NOT NULL DEFAULT 0,
  `refPontoAcesso` BIGINT NOT NULL DEFAULT 0,
  `Evento` INT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `TipoAcesso` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UtilizadorAcessoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorAcesso_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `UtilizadorAcessoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAcesso_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `UtilizadorAcessoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAcesso_SelectAll() SELECT * FROM tblUtilizadorAcesso WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorAcesso_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorAcesso //
CREATE PROCEDURE tblUtilizadorAcesso_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorAcesso WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorAcesso_Insert(IN p_Data DATETIME(3), IN p_Hora DATETIME(3), IN p_InOut INT, IN p_Manual TINYINT(1), IN p_Motivo TEXT, IN p_Obs TEXT, IN p_Operador TEXT, IN p_PC BIGINT, IN p_refCartao BIGINT, IN p_refGrupoUtilizador BIGINT, IN p_refLocal BIGINT, IN p_refPontoAcesso BIGINT, IN p_Evento INT, IN p_refUtilizador BIGINT, IN p_TipoAcesso INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorAcesso (`Data`, `Hora`, `InOut`, `Manual`, `Motivo`, `Obs`, `Operador`, `PC`, `refCartao`, `refGrupoUtilizador`, `refLocal`, `refPontoAcesso`, `Evento`, `refUtilizador`, `TipoAcesso`, `USR`, `deleted`) VALUES (p_Data, p_Hora, p_InOut, p_Manual, p_Motivo, p_Obs, p_Operador, p_PC, p_refCartao, p_refGrupoUtilizador, p_refLocal, p_refPontoAcesso, p_Evento, p_refUtilizador, p_TipoAcesso, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorAcesso_InsertTable(IN p_Data DATETIME(3), IN p_Hora DATETIME(3), IN p_InOut INT, IN p_Manual TINYINT(1), IN p_Motivo TEXT, IN p_Obs TEXT, IN p_Operador TEXT, IN p_PC BIGINT, IN p_refCartao BIGINT, IN p_refGrupoUtilizador BIGINT, IN p_refLocal BIGINT, IN p_refPontoAcesso BIGINT, IN p_Evento INT, IN p_refUtilizador BIGINT, IN p_TipoAcesso INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorAcesso (`Data`, `Hora`, `InOut`, `Manual`, `Motivo`, `Obs`, `Operador`, `PC`, `refCartao`, `refGrupoUtilizador`, `refLocal`, `refPontoAcesso`, `Evento`, `refUtilizador`, `TipoAcesso`, `USR`, `deleted`) VALUES (p_Data, p_Hora, p_InOut, p_Manual, p_Motivo, p_Obs, p_Operador, p_PC, p_refCartao, p_refGrupoUtilizador, p_refLocal, p_refPontoAcesso, p_Evento, p_refUtilizador, p_TipoAcesso, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorAcesso_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Hora DATETIME(3), IN p_InOut INT, IN p_Manual TINYINT(1), IN p_Motivo TEXT, IN p_Obs TEXT, IN p_Operador TEXT, IN p_PC BIGINT, IN p_refCartao BIGINT, IN p_refGrupoUtilizador BIGINT, IN p_refLocal BIGINT, IN p_refPontoAcesso BIGINT, IN p_Evento INT, IN p_refUtilizador BIGINT, IN p_TipoAcesso INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorAcesso SET `Data` = p_Data, `Hora` = p_Hora, `InOut` = p_InOut, `Manual` = p_Manual, `Motivo` = p_Motivo, `Obs` = p_Obs, `Operador` = p_Operador, `PC` = p_PC, `refCartao` = p_refCartao, `refGrupoUtilizador` = p_refGrupoUtilizador, `refLocal` = p_refLocal, `refPontoAcesso` = p_refPontoAcesso, `Evento` = p_Evento, `refUtilizador` = p_refUtilizador, `TipoAcesso` = p_TipoAcesso, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorAcessoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAcesso_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorAcesso SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorAcessoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAcesso_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorAcesso WHERE `UtilizadorAcessoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAcesso_SelectAcessoUtilizadorIn(IN p_UtilizadorID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAcesso_SelectRowByUtilizador(IN p_UtilizadorID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAcesso_SelectByUtilizadorNaoExportado(IN p_UtilizadorID BIGINT, IN p_UltimoID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `refUtilizador` = p_UtilizadorID AND `UtilizadorAcessoID` > p_UltimoID AND deleted = 0 ORDER BY `UtilizadorAcessoID` //
CREATE PROCEDURE tblUtilizadorAcesso_SelectRowByUtilizadorLast10(IN p_UtilizadorID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAcesso_SelectRowByUPD(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorAcesso WHERE UPD > p_UPD AND deleted = 0 ORDER BY Data, Hora //
CREATE PROCEDURE tblUtilizadorAcesso_SelectAcessoUtilizadoresIn() SELECT * FROM tblUtilizadorAcesso WHERE `InOut` = 1 AND deleted = 0 ORDER BY Data, Hora //
CREATE PROCEDURE tblUtilizadorAcesso_SelectRowByUtilizadorPeriodo(IN p_UtilizadorID BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblUtilizadorAcesso WHERE `refUtilizador` = p_UtilizadorID AND Data >= p_Inicio AND Data <= p_Fim AND deleted = 0 ORDER BY Data, Hora //
CREATE PROCEDURE tblUtilizadorAcesso_SelectRowLastByUtlilizador(IN p_ID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `refUtilizador` = p_ID AND `TipoAcesso` = 0 AND `InOut` IN (1, 9) AND deleted = 0 ORDER BY `Data` DESC, `Hora` DESC, UtilizadorAcessoID DESC LIMIT 1 //
CREATE PROCEDURE tblUtilizadorAcesso_SelectLastByUtilizador(IN p_UtilizadorID BIGINT) SELECT * FROM tblUtilizadorAcesso WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 ORDER BY Data DESC, Hora DESC LIMIT 1 //
DELIMITER ;
