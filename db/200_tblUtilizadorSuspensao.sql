-- tblUtilizadorSuspensao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorSuspensao (
  `UtilizadorSuspensaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `Descricao` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorSuspensao_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSuspensao WHERE `UtilizadorSuspensaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorSuspensao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSuspensao WHERE `UtilizadorSuspensaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuspensao_SelectAll() SELECT * FROM tblUtilizadorSuspensao WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorSuspensao_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorSuspensao //
CREATE PROCEDURE tblUtilizadorSuspensao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorSuspensao WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorSuspensao_Insert(IN p_refUtilizador BIGINT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_Tipo INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSuspensao (`refUtilizador`, `Nome`, `Descricao`, `Tipo`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Nome, p_Descricao, p_Tipo, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSuspensao_InsertTable(IN p_refUtilizador BIGINT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_Tipo INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSuspensao (`refUtilizador`, `Nome`, `Descricao`, `Tipo`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Nome, p_Descricao, p_Tipo, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSuspensao_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_Tipo INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorSuspensao SET `refUtilizador` = p_refUtilizador, `Nome` = p_Nome, `Descricao` = p_Descricao, `Tipo` = p_Tipo, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorSuspensaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuspensao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorSuspensao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorSuspensaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuspensao_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorSuspensao WHERE `UtilizadorSuspensaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuspensao_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorSuspensao WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
