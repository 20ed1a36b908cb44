-- tblAcessoPonto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoPonto (
  `AcessoPontoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoLocal` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegraTimeProfile` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoPonto_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoPonto WHERE `AcessoPontoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoPonto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoPonto WHERE `AcessoPontoID` = p_ID //
CREATE PROCEDURE tblAcessoPonto_SelectAll() SELECT * FROM tblAcessoPonto WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoPonto_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoPonto //
CREATE PROCEDURE tblAcessoPonto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoPonto WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoPonto_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoLocal BIGINT, IN p_refAcessoRegraTimeProfile BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPonto (`Nome`, `PC`, `refAcessoLocal`, `refAcessoRegraTimeProfile`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refAcessoLocal, p_refAcessoRegraTimeProfile, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPonto_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoLocal BIGINT, IN p_refAcessoRegraTimeProfile BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPonto (`Nome`, `PC`, `refAcessoLocal`, `refAcessoRegraTimeProfile`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refAcessoLocal, p_refAcessoRegraTimeProfile, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPonto_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoLocal BIGINT, IN p_refAcessoRegraTimeProfile BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoPonto SET `Nome` = p_Nome, `PC` = p_PC, `refAcessoLocal` = p_refAcessoLocal, `refAcessoRegraTimeProfile` = p_refAcessoRegraTimeProfile, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoPontoID` = p_ID //
CREATE PROCEDURE tblAcessoPonto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoPonto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoPontoID` = p_ID //
CREATE PROCEDURE tblAcessoPonto_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoPonto WHERE `AcessoPontoID` = p_ID //
CREATE PROCEDURE tblAcessoPonto_SelectRowByAcessoLocal(IN p_ID BIGINT) SELECT * FROM tblAcessoPonto WHERE `refAcessoLocal` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoPonto_SelectRowByRedeEthernet(IN p_ID BIGINT) SELECT * FROM tblAcessoPonto WHERE deleted = 0 AND `AcessoPontoID` IN (SELECT `refAcessoPonto` FROM tblAcessoTerminal WHERE `refRedeEthernet` = p_ID AND deleted = 0) //
CREATE PROCEDURE tblAcessoPonto_SelectPontosByGrupoRegistoUtilizador(IN p_refUtilizador BIGINT) SELECT p.* FROM tblAcessoPonto p WHERE p.deleted = 0 AND p.`AcessoPontoID` IN (SELECT a.refPontoAcesso FROM tblUtilizadorGrupoAcessos a JOIN tblHorarioUtilizadoresGrupo h ON h.HorarioUtilizadoresGrupoID = a.refHorarioUtilizadoresGrupo AND h.deleted = 0 JOIN tblUtilizadorGrupos g ON g.refUtilizadorGrupo = h.refUtilizadorGrupo AND g.deleted = 0 WHERE g.refUtilizador = p_refUtilizador AND a.deleted = 0) ORDER BY p.Nome //
CREATE PROCEDURE tblAcessoPonto_SelectRowByPostoID(IN p_refPosto BIGINT) SELECT p.* FROM tblAcessoPonto p JOIN corPosto s ON s.`refLocal` = p.`refAcessoLocal` WHERE s.`PostoID` = p_refPosto AND p.deleted = 0 //
CREATE PROCEDURE tblAcessoPonto_SelectRowByGrupo(IN p_ID BIGINT) SELECT p.* FROM tblAcessoPonto p WHERE p.deleted = 0 AND EXISTS (SELECT 1 FROM tblAcessoPontoGrupos g WHERE g.`refAcessoPonto` = p.`AcessoPontoID` AND g.`refAcessoPontoGrupo` = p_ID AND g.deleted = 0) //
CREATE PROCEDURE tblAcessoPonto_SelectRowByNotGrupo() SELECT p.* FROM tblAcessoPonto p WHERE p.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblAcessoPontoGrupos g WHERE g.`refAcessoPonto` = p.`AcessoPontoID` AND g.deleted = 0) //
DELIMITER ;
