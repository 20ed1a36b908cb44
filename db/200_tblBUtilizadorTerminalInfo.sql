-- tblBUtilizadorTerminalInfo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBUtilizadorTerminalInfo (
  `BUtilizadorTerminalInfoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminal` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `NumDedos` INT NOT NULL DEFAULT 0,
  `NumCartoes` INT NOT NULL DEFAULT 0,
  `NumCaras` INT NOT NULL DEFAULT 0,
  `Enviado` INT NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_Select(IN p_ID BIGINT) SELECT * FROM tblBUtilizadorTerminalInfo WHERE `BUtilizadorTerminalInfoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBUtilizadorTerminalInfo WHERE `BUtilizadorTerminalInfoID` = p_ID //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_SelectAll() SELECT * FROM tblBUtilizadorTerminalInfo WHERE deleted = 0 //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_SelectAllIncludingDeleteds() SELECT * FROM tblBUtilizadorTerminalInfo //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBUtilizadorTerminalInfo WHERE UPD > p_UPD //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_Insert(IN p_refTerminal BIGINT, IN p_refUtilizador BIGINT, IN p_NumDedos INT, IN p_NumCartoes INT, IN p_NumCaras INT, IN p_Enviado INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBUtilizadorTerminalInfo (`refTerminal`, `refUtilizador`, `NumDedos`, `NumCartoes`, `NumCaras`, `Enviado`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_refUtilizador, p_NumDedos, p_NumCartoes, p_NumCaras, p_Enviado, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_InsertTable(IN p_refTerminal BIGINT, IN p_refUtilizador BIGINT, IN p_NumDedos INT, IN p_NumCartoes INT, IN p_NumCaras INT, IN p_Enviado INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBUtilizadorTerminalInfo (`refTerminal`, `refUtilizador`, `NumDedos`, `NumCartoes`, `NumCaras`, `Enviado`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_refUtilizador, p_NumDedos, p_NumCartoes, p_NumCaras, p_Enviado, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_Update(IN p_ID BIGINT, IN p_refTerminal BIGINT, IN p_refUtilizador BIGINT, IN p_NumDedos INT, IN p_NumCartoes INT, IN p_NumCaras INT, IN p_Enviado INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBUtilizadorTerminalInfo SET `refTerminal` = p_refTerminal, `refUtilizador` = p_refUtilizador, `NumDedos` = p_NumDedos, `NumCartoes` = p_NumCartoes, `NumCaras` = p_NumCaras, `Enviado` = p_Enviado, `Obs` = p_Obs, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BUtilizadorTerminalInfoID` = p_ID //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBUtilizadorTerminalInfo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BUtilizadorTerminalInfoID` = p_ID //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_Purge(IN p_ID BIGINT) DELETE FROM tblBUtilizadorTerminalInfo WHERE `BUtilizadorTerminalInfoID` = p_ID //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblBUtilizadorTerminalInfo WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 ORDER BY `refTerminal` //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_SelectByUtilizadorTerminal(IN p_refUtilizador BIGINT, IN p_refTerminal BIGINT) SELECT * FROM tblBUtilizadorTerminalInfo WHERE `refUtilizador` = p_refUtilizador AND `refTerminal` = p_refTerminal AND deleted = 0 ORDER BY `BUtilizadorTerminalInfoID` //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_SelectByTerminalGrupoAcessoValido(IN p_refTerminal BIGINT) SELECT i.* FROM tblBUtilizadorTerminalInfo i WHERE i.`refTerminal` = p_refTerminal AND i.deleted = 0 AND EXISTS (SELECT 1 FROM tblBUtilizadorAcessoTerminal a WHERE a.`refUtilizadorID` = i.`refUtilizador` AND a.`refTerminalID` = i.`refTerminal` AND a.deleted = 0) ORDER BY i.`refUtilizador` //
CREATE PROCEDURE tblBUtilizadorTerminalInfo_SelectNaoEnviadoByTerminalGrupoAcesso(IN p_refTerminal BIGINT) SELECT i.* FROM tblBUtilizadorTerminalInfo i WHERE i.`refTerminal` = p_refTerminal AND i.`Enviado` = 0 AND i.deleted = 0 AND EXISTS (SELECT 1 FROM tblBUtilizadorAcessoTerminal a WHERE a.`refUtilizadorID` = i.`refUtilizador` AND a.`refTerminalID` = i.`refTerminal` AND a.deleted = 0) ORDER BY i.`refUtilizador` //
DELIMITER ;
