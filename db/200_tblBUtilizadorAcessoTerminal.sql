-- tblBUtilizadorAcessoTerminal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBUtilizadorAcessoTerminal (
  `UtilizadorAcessoTerminalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizadorID` BIGINT NOT NULL DEFAULT 0,
  `refTerminalID` BIGINT NOT NULL DEFAULT 0,
  `refPerfilAcessoID` BIGINT NOT NULL DEFAULT 0,
  `NivelAdmin` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_Select(IN p_ID BIGINT) SELECT * FROM tblBUtilizadorAcessoTerminal WHERE `UtilizadorAcessoTerminalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBUtilizadorAcessoTerminal WHERE `UtilizadorAcessoTerminalID` = p_ID //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_SelectAll() SELECT * FROM tblBUtilizadorAcessoTerminal WHERE deleted = 0 //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_SelectAllIncludingDeleteds() SELECT * FROM tblBUtilizadorAcessoTerminal //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBUtilizadorAcessoTerminal WHERE UPD > p_UPD //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_Insert(IN p_refUtilizadorID BIGINT, IN p_refTerminalID BIGINT, IN p_refPerfilAcessoID BIGINT, IN p_NivelAdmin INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBUtilizadorAcessoTerminal (`refUtilizadorID`, `refTerminalID`, `refPerfilAcessoID`, `NivelAdmin`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorID, p_refTerminalID, p_refPerfilAcessoID, p_NivelAdmin, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_InsertTable(IN p_refUtilizadorID BIGINT, IN p_refTerminalID BIGINT, IN p_refPerfilAcessoID BIGINT, IN p_NivelAdmin INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBUtilizadorAcessoTerminal (`refUtilizadorID`, `refTerminalID`, `refPerfilAcessoID`, `NivelAdmin`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorID, p_refTerminalID, p_refPerfilAcessoID, p_NivelAdmin, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_Update(IN p_ID BIGINT, IN p_refUtilizadorID BIGINT, IN p_refTerminalID BIGINT, IN p_refPerfilAcessoID BIGINT, IN p_NivelAdmin INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBUtilizadorAcessoTerminal SET `refUtilizadorID` = p_refUtilizadorID, `refTerminalID` = p_refTerminalID, `refPerfilAcessoID` = p_refPerfilAcessoID, `NivelAdmin` = p_NivelAdmin, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorAcessoTerminalID` = p_ID //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBUtilizadorAcessoTerminal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorAcessoTerminalID` = p_ID //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_Purge(IN p_ID BIGINT) DELETE FROM tblBUtilizadorAcessoTerminal WHERE `UtilizadorAcessoTerminalID` = p_ID //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_SelectRowByUtilizadorID(IN p_UtilizadorID BIGINT) SELECT * FROM tblBUtilizadorAcessoTerminal WHERE `refUtilizadorID` = p_UtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblBUtilizadorAcessoTerminal_SelectRowByTerminalID(IN p_TerminalID BIGINT) SELECT * FROM tblBUtilizadorAcessoTerminal WHERE `refTerminalID` = p_TerminalID AND deleted = 0 //
DELIMITER ;
