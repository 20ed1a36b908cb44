-- tblUtilizadorSaidaAutorizada: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorSaidaAutorizada (
  `UtilizadorSaidaAutorizadaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Obs` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSaidaAutorizada WHERE `UtilizadorSaidaAutorizadaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSaidaAutorizada WHERE `UtilizadorSaidaAutorizadaID` = p_ID //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_SelectAll() SELECT * FROM tblUtilizadorSaidaAutorizada WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorSaidaAutorizada //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorSaidaAutorizada WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_Insert(IN p_refUtilizador BIGINT, IN p_Tipo INT, IN p_Data DATETIME(3), IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSaidaAutorizada (`refUtilizador`, `Tipo`, `Data`, `DataInicio`, `DataFim`, `HoraInicio`, `HoraFim`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Tipo, p_Data, p_DataInicio, p_DataFim, p_HoraInicio, p_HoraFim, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_InsertTable(IN p_refUtilizador BIGINT, IN p_Tipo INT, IN p_Data DATETIME(3), IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSaidaAutorizada (`refUtilizador`, `Tipo`, `Data`, `DataInicio`, `DataFim`, `HoraInicio`, `HoraFim`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Tipo, p_Data, p_DataInicio, p_DataFim, p_HoraInicio, p_HoraFim, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Tipo INT, IN p_Data DATETIME(3), IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorSaidaAutorizada SET `refUtilizador` = p_refUtilizador, `Tipo` = p_Tipo, `Data` = p_Data, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `HoraInicio` = p_HoraInicio, `HoraFim` = p_HoraFim, `Obs` = p_Obs, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorSaidaAutorizadaID` = p_ID //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorSaidaAutorizada SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorSaidaAutorizadaID` = p_ID //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorSaidaAutorizada WHERE `UtilizadorSaidaAutorizadaID` = p_ID //
CREATE PROCEDURE tblUtilizadorSaidaAutorizada_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorSaidaAutorizada WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
