-- tblBTerminal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBTerminal (
  `BTerminalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `IP` TEXT NULL,
  `Porto` INT NOT NULL DEFAULT 0,
  `TerminalID` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Modo` INT NOT NULL DEFAULT 0,
  `Sentido` INT NOT NULL DEFAULT 0,
  `TipoSincronizacao` INT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `ChaveAdmin` TEXT NULL,
  `BypassCard` TINYINT(1) NOT NULL DEFAULT 0,
  `TransfereTodosAcessos` TINYINT(1) NOT NULL DEFAULT 0,
  `ImportaAutenticacaoTerminal` TINYINT(1) NOT NULL DEFAULT 0,
  `TrabalhaOnline` TINYINT(1) NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBTerminal_Select(IN p_ID BIGINT) SELECT * FROM tblBTerminal WHERE `BTerminalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBTerminal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBTerminal WHERE `BTerminalID` = p_ID //
CREATE PROCEDURE tblBTerminal_SelectAll() SELECT * FROM tblBTerminal WHERE deleted = 0 //
CREATE PROCEDURE tblBTerminal_SelectAllIncludingDeleteds() SELECT * FROM tblBTerminal //
CREATE PROCEDURE tblBTerminal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBTerminal WHERE UPD > p_UPD //
CREATE PROCEDURE tblBTerminal_Insert(IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_TerminalID BIGINT, IN p_Tipo INT, IN p_Modo INT, IN p_Sentido INT, IN p_TipoSincronizacao INT, IN p_refPosto BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_ChaveAdmin TEXT, IN p_BypassCard TINYINT(1), IN p_TransfereTodosAcessos TINYINT(1), IN p_ImportaAutenticacaoTerminal TINYINT(1), IN p_TrabalhaOnline TINYINT(1), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBTerminal (`Nome`, `IP`, `Porto`, `TerminalID`, `Tipo`, `Modo`, `Sentido`, `TipoSincronizacao`, `refPosto`, `refAcessoPonto`, `refRefeitorio`, `ChaveAdmin`, `BypassCard`, `TransfereTodosAcessos`, `ImportaAutenticacaoTerminal`, `TrabalhaOnline`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IP, p_Porto, p_TerminalID, p_Tipo, p_Modo, p_Sentido, p_TipoSincronizacao, p_refPosto, p_refAcessoPonto, p_refRefeitorio, p_ChaveAdmin, p_BypassCard, p_TransfereTodosAcessos, p_ImportaAutenticacaoTerminal, p_TrabalhaOnline, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBTerminal_InsertTable(IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_TerminalID BIGINT, IN p_Tipo INT, IN p_Modo INT, IN p_Sentido INT, IN p_TipoSincronizacao INT, IN p_refPosto BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_ChaveAdmin TEXT, IN p_BypassCard TINYINT(1), IN p_TransfereTodosAcessos TINYINT(1), IN p_ImportaAutenticacaoTerminal TINYINT(1), IN p_TrabalhaOnline TINYINT(1), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBTerminal (`Nome`, `IP`, `Porto`, `TerminalID`, `Tipo`, `Modo`, `Sentido`, `TipoSincronizacao`, `refPosto`, `refAcessoPonto`, `refRefeitorio`, `ChaveAdmin`, `BypassCard`, `TransfereTodosAcessos`, `ImportaAutenticacaoTerminal`, `TrabalhaOnline`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IP, p_Porto, p_TerminalID, p_Tipo, p_Modo, p_Sentido, p_TipoSincronizacao, p_refPosto, p_refAcessoPonto, p_refRefeitorio, p_ChaveAdmin, p_BypassCard, p_TransfereTodosAcessos, p_ImportaAutenticacaoTerminal, p_TrabalhaOnline, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBTerminal_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_TerminalID BIGINT, IN p_Tipo INT, IN p_Modo INT, IN p_Sentido INT, IN p_TipoSincronizacao INT, IN p_refPosto BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_ChaveAdmin TEXT, IN p_BypassCard TINYINT(1), IN p_TransfereTodosAcessos TINYINT(1), IN p_ImportaAutenticacaoTerminal TINYINT(1), IN p_TrabalhaOnline TINYINT(1), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBTerminal SET `Nome` = p_Nome, `IP` = p_IP, `Porto` = p_Porto, `TerminalID` = p_TerminalID, `Tipo` = p_Tipo, `Modo` = p_Modo, `Sentido` = p_Sentido, `TipoSincronizacao` = p_TipoSincronizacao, `refPosto` = p_refPosto, `refAcessoPonto` = p_refAcessoPonto, `refRefeitorio` = p_refRefeitorio, `ChaveAdmin` = p_ChaveAdmin, `BypassCard` = p_BypassCard, `TransfereTodosAcessos` = p_TransfereTodosAcessos, `ImportaAutenticacaoTerminal` = p_ImportaAutenticacaoTerminal, `TrabalhaOnline` = p_TrabalhaOnline, `Obs` = p_Obs, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BTerminalID` = p_ID //
CREATE PROCEDURE tblBTerminal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBTerminal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BTerminalID` = p_ID //
CREATE PROCEDURE tblBTerminal_Purge(IN p_ID BIGINT) DELETE FROM tblBTerminal WHERE `BTerminalID` = p_ID //
DELIMITER ;
