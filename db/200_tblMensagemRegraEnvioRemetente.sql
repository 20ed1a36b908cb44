-- tblMensagemRegraEnvioRemetente: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemRegraEnvioRemetente (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMensagemRegraEnvio` BIGINT NOT NULL DEFAULT 0,
  `refUtente` BIGINT NOT NULL DEFAULT 0,
  `refGrupo` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refAno` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemRegraEnvioRemetente WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemRegraEnvioRemetente WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_SelectAll() SELECT * FROM tblMensagemRegraEnvioRemetente WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemRegraEnvioRemetente //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemRegraEnvioRemetente WHERE 1 = 1 //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_Insert(IN p_refMensagemRegraEnvio BIGINT, IN p_refUtente BIGINT, IN p_refGrupo BIGINT, IN p_refTurma BIGINT, IN p_refAno TEXT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemRegraEnvioRemetente (`refMensagemRegraEnvio`, `refUtente`, `refGrupo`, `refTurma`, `refAno`, `deleted`) VALUES (p_refMensagemRegraEnvio, p_refUtente, p_refGrupo, p_refTurma, p_refAno, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_InsertTable(IN p_refMensagemRegraEnvio BIGINT, IN p_refUtente BIGINT, IN p_refGrupo BIGINT, IN p_refTurma BIGINT, IN p_refAno TEXT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemRegraEnvioRemetente (`refMensagemRegraEnvio`, `refUtente`, `refGrupo`, `refTurma`, `refAno`, `deleted`) VALUES (p_refMensagemRegraEnvio, p_refUtente, p_refGrupo, p_refTurma, p_refAno, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_Update(IN p_ID BIGINT, IN p_refMensagemRegraEnvio BIGINT, IN p_refUtente BIGINT, IN p_refGrupo BIGINT, IN p_refTurma BIGINT, IN p_refAno TEXT, IN p_deleted INT) UPDATE tblMensagemRegraEnvioRemetente SET `refMensagemRegraEnvio` = p_refMensagemRegraEnvio, `refUtente` = p_refUtente, `refGrupo` = p_refGrupo, `refTurma` = p_refTurma, `refAno` = p_refAno, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemRegraEnvioRemetente SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemRegraEnvioRemetente WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvioRemetente_SelectByrefMensagemRegraEnvio(IN p_refMensagemRegraEnvio BIGINT) SELECT * FROM tblMensagemRegraEnvioRemetente WHERE `refMensagemRegraEnvio` = p_refMensagemRegraEnvio AND deleted = 0 //
DELIMITER ;
