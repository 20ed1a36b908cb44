-- tblMensagemRegraEnvioDestinatario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemRegraEnvioDestinatario (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMensagemRegraEnvio` BIGINT NOT NULL DEFAULT 0,
  `refUtente` BIGINT NOT NULL DEFAULT 0,
  `refGrupo` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refAno` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemRegraEnvioDestinatario WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemRegraEnvioDestinatario WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_SelectAll() SELECT * FROM tblMensagemRegraEnvioDestinatario WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemRegraEnvioDestinatario //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemRegraEnvioDestinatario WHERE 1 = 1 //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_Insert(IN p_refMensagemRegraEnvio BIGINT, IN p_refUtente BIGINT, IN p_refGrupo BIGINT, IN p_refTurma BIGINT, IN p_refAno TEXT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemRegraEnvioDestinatario (`refMensagemRegraEnvio`, `refUtente`, `refGrupo`, `refTurma`, `refAno`, `deleted`) VALUES (p_refMensagemRegraEnvio, p_refUtente, p_refGrupo, p_refTurma, p_refAno, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_InsertTable(IN p_refMensagemRegraEnvio BIGINT, IN p_refUtente BIGINT, IN p_refGrupo BIGINT, IN p_refTurma BIGINT, IN p_refAno TEXT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemRegraEnvioDestinatario (`refMensagemRegraEnvio`, `refUtente`, `refGrupo`, `refTurma`, `refAno`, `deleted`) VALUES (p_refMensagemRegraEnvio, p_refUtente, p_refGrupo, p_refTurma, p_refAno, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_Update(IN p_ID BIGINT, IN p_refMensagemRegraEnvio BIGINT, IN p_refUtente BIGINT, IN p_refGrupo BIGINT, IN p_refTurma BIGINT, IN p_refAno TEXT, IN p_deleted INT) UPDATE tblMensagemRegraEnvioDestinatario SET `refMensagemRegraEnvio` = p_refMensagemRegraEnvio, `refUtente` = p_refUtente, `refGrupo` = p_refGrupo, `refTurma` = p_refTurma, `refAno` = p_refAno, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemRegraEnvioDestinatario SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemRegraEnvioDestinatario WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioDestinatario_SelectByrefMensagemRegraEnvio(IN p_refMensagemRegraEnvio BIGINT) SELECT * FROM tblMensagemRegraEnvioDestinatario WHERE `refMensagemRegraEnvio` = p_refMensagemRegraEnvio AND deleted = 0 //
DELIMITER ;
