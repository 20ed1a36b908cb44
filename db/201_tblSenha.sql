-- tblSenha: meal vouchers; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSenha (
  `SenhaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refSenhaProcessamento` BIGINT NOT NULL DEFAULT 0,
  `SerieNum` INT NOT NULL DEFAULT 0,
  `CodigoBarras` TEXT NULL,
  `Nome` TEXT NULL,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `IsDiaUnico` TINYINT(1) NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSenha_Select(IN p_ID BIGINT) SELECT * FROM tblSenha WHERE `SenhaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSenha_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSenha WHERE `SenhaID` = p_ID //
CREATE PROCEDURE tblSenha_SelectAll() SELECT * FROM tblSenha WHERE deleted = 0 //
CREATE PROCEDURE tblSenha_SelectAllIncludingDeleteds() SELECT * FROM tblSenha //
CREATE PROCEDURE tblSenha_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSenha WHERE UPD > p_UPD //
CREATE PROCEDURE tblSenha_Insert(IN p_refSenhaProcessamento BIGINT, IN p_SerieNum INT, IN p_CodigoBarras TEXT, IN p_Nome TEXT, IN p_Valor DECIMAL(19,4), IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_IsDiaUnico TINYINT(1), IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSenha (`refSenhaProcessamento`, `SerieNum`, `CodigoBarras`, `Nome`, `Valor`, `DataInicio`, `DataFim`, `IsDiaUnico`, `Estado`, `PC`, `USR`, `deleted`) VALUES (p_refSenhaProcessamento, p_SerieNum, p_CodigoBarras, p_Nome, p_Valor, p_DataInicio, p_DataFim, p_IsDiaUnico, p_Estado, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSenha_InsertTable(IN p_refSenhaProcessamento BIGINT, IN p_SerieNum INT, IN p_CodigoBarras TEXT, IN p_Nome TEXT, IN p_Valor DECIMAL(19,4), IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_IsDiaUnico TINYINT(1), IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblSenha (`refSenhaProcessamento`, `SerieNum`, `CodigoBarras`, `Nome`, `Valor`, `DataInicio`, `DataFim`, `IsDiaUnico`, `Estado`, `PC`, `USR`, `deleted`) VALUES (p_refSenhaProcessamento, p_SerieNum, p_CodigoBarras, p_Nome, p_Valor, p_DataInicio, p_DataFim, p_IsDiaUnico, p_Estado, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblSenha_Update(IN p_ID BIGINT, IN p_refSenhaProcessamento BIGINT, IN p_SerieNum INT, IN p_CodigoBarras TEXT, IN p_Nome TEXT, IN p_Valor DECIMAL(19,4), IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_IsDiaUnico TINYINT(1), IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSenha SET `refSenhaProcessamento` = p_refSenhaProcessamento, `SerieNum` = p_SerieNum, `CodigoBarras` = p_CodigoBarras, `Nome` = p_Nome, `Valor` = p_Valor, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `IsDiaUnico` = p_IsDiaUnico, `Estado` = p_Estado, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SenhaID` = p_ID //
CREATE PROCEDURE tblSenha_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSenha SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SenhaID` = p_ID //
CREATE PROCEDURE tblSenha_Purge(IN p_ID BIGINT) DELETE FROM tblSenha WHERE `SenhaID` = p_ID //
CREATE PROCEDURE tblSenha_SelectRowByProcessamento(IN p_SenhaProcessamentoID BIGINT) SELECT * FROM tblSenha WHERE `refSenhaProcessamento` = p_SenhaProcessamentoID AND deleted = 0 ORDER BY `SerieNum`, `SenhaID` //
CREATE PROCEDURE tblSenha_SelectRowByCodigo(IN p_CodigoBarras TEXT) SELECT * FROM tblSenha WHERE `CodigoBarras` = p_CodigoBarras AND deleted = 0 //
DELIMITER ;

-- Vouchers of a type and state valid on some day of a period (the batch gives the type).
DELIMITER //
CREATE PROCEDURE tblSenha_SelectRowByEstadoTipos(IN p_Tipo INT, IN p_Estado INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT s.* FROM tblSenha s JOIN tblSenhaProcessamento p ON p.`SenhaProcessamentoID` = s.`refSenhaProcessamento` WHERE p.`Tipo` = p_Tipo AND s.`Estado` = p_Estado AND DATE(s.`DataInicio`) <= DATE(p_Fim) AND DATE(s.`DataFim`) >= DATE(p_Inicio) AND s.deleted = 0 ORDER BY s.`DataInicio`, s.`SenhaID` //
DELIMITER ;
