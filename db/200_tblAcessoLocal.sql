-- tblAcessoLocal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoLocal (
  `AntiPassBack` TINYINT(1) NOT NULL DEFAULT 0,
  `ControlaLotacao` TINYINT(1) NOT NULL DEFAULT 0,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Lotacao` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoZona` BIGINT NOT NULL DEFAULT 0,
  `refParentLocalID` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `TempoAcessoRepetido` INT NOT NULL DEFAULT 0,
  `PermiteSaidaLotado` TINYINT(1) NOT NULL DEFAULT 0,
  `SaidaAutomatica` TINYINT(1) NOT NULL DEFAULT 0,
  `refPontoAcessoSaidaAutomatica` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoLocal_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoLocal WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoLocal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoLocal WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocal_SelectAll() SELECT * FROM tblAcessoLocal WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoLocal_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoLocal //
CREATE PROCEDURE tblAcessoLocal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoLocal WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoLocal_Insert(IN p_AntiPassBack TINYINT(1), IN p_ControlaLotacao TINYINT(1), IN p_Lotacao INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoZona BIGINT, IN p_refParentLocalID BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_refEstablecimento BIGINT, IN p_TempoAcessoRepetido INT, IN p_PermiteSaidaLotado TINYINT(1), IN p_SaidaAutomatica TINYINT(1), IN p_refPontoAcessoSaidaAutomatica BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoLocal (`AntiPassBack`, `ControlaLotacao`, `Lotacao`, `Nome`, `PC`, `refAcessoZona`, `refParentLocalID`, `Tipo`, `USR`, `refEstablecimento`, `TempoAcessoRepetido`, `PermiteSaidaLotado`, `SaidaAutomatica`, `refPontoAcessoSaidaAutomatica`, `deleted`) VALUES (p_AntiPassBack, p_ControlaLotacao, p_Lotacao, p_Nome, p_PC, p_refAcessoZona, p_refParentLocalID, p_Tipo, p_USR, p_refEstablecimento, p_TempoAcessoRepetido, p_PermiteSaidaLotado, p_SaidaAutomatica, p_refPontoAcessoSaidaAutomatica, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoLocal_InsertTable(IN p_AntiPassBack TINYINT(1), IN p_ControlaLotacao TINYINT(1), IN p_Lotacao INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoZona BIGINT, IN p_refParentLocalID BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_refEstablecimento BIGINT, IN p_TempoAcessoRepetido INT, IN p_PermiteSaidaLotado TINYINT(1), IN p_SaidaAutomatica TINYINT(1), IN p_refPontoAcessoSaidaAutomatica BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoLocal (`AntiPassBack`, `ControlaLotacao`, `Lotacao`, `Nome`, `PC`, `refAcessoZona`, `refParentLocalID`, `Tipo`, `USR`, `refEstablecimento`, `TempoAcessoRepetido`, `PermiteSaidaLotado`, `SaidaAutomatica`, `refPontoAcessoSaidaAutomatica`, `deleted`) VALUES (p_AntiPassBack, p_ControlaLotacao, p_Lotacao, p_Nome, p_PC, p_refAcessoZona, p_refParentLocalID, p_Tipo, p_USR, p_refEstablecimento, p_TempoAcessoRepetido, p_PermiteSaidaLotado, p_SaidaAutomatica, p_refPontoAcessoSaidaAutomatica, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoLocal_Update(IN p_ID BIGINT, IN p_AntiPassBack TINYINT(1), IN p_ControlaLotacao TINYINT(1), IN p_Lotacao INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoZona BIGINT, IN p_refParentLocalID BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_refEstablecimento BIGINT, IN p_TempoAcessoRepetido INT, IN p_PermiteSaidaLotado TINYINT(1), IN p_SaidaAutomatica TINYINT(1), IN p_refPontoAcessoSaidaAutomatica BIGINT, IN p_deleted INT) UPDATE tblAcessoLocal SET `AntiPassBack` = p_AntiPassBack, `ControlaLotacao` = p_ControlaLotacao, `Lotacao` = p_Lotacao, `Nome` = p_Nome, `PC` = p_PC, `refAcessoZona` = p_refAcessoZona, `refParentLocalID` = p_refParentLocalID, `Tipo` = p_Tipo, `USR` = p_USR, `refEstablecimento` = p_refEstablecimento, `TempoAcessoRepetido` = p_TempoAcessoRepetido, `PermiteSaidaLotado` = p_PermiteSaidaLotado, `SaidaAutomatica` = p_SaidaAutomatica, `refPontoAcessoSaidaAutomatica` = p_refPontoAcessoSaidaAutomatica, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoLocal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocal_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoLocal WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocal_SelectRowbyEstablecimento(IN p_refEstablecimento BIGINT) SELECT * FROM tblAcessoLocal WHERE `refEstablecimento` = p_refEstablecimento AND deleted = 0 //
CREATE PROCEDURE tblAcessoLocal_SelectRowbyAcessoPonto(IN p_refAcessoPonto BIGINT) SELECT l.* FROM tblAcessoLocal l JOIN tblAcessoPonto p ON p.`refAcessoLocal` = l.`ID` WHERE p.`AcessoPontoID` = p_refAcessoPonto AND l.deleted = 0 //
CREATE PROCEDURE tblAcessoLocal_SelectForGE() SELECT l.* FROM tblAcessoLocal l WHERE l.deleted = 0 AND EXISTS (SELECT 1 FROM tblGestaoEspaco g WHERE g.`refAcessoLocal` = l.`ID` AND g.deleted = 0) ORDER BY l.`Nome` //
DELIMITER ;
