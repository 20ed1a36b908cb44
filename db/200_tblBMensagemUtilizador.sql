-- tblBMensagemUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBMensagemUtilizador (
  `BMensagemUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Mensagem` TEXT NULL,
  `NumeroDias` INT NOT NULL DEFAULT 0,
  `Repeticoes` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBMensagemUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblBMensagemUtilizador WHERE `BMensagemUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBMensagemUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBMensagemUtilizador WHERE `BMensagemUtilizadorID` = p_ID //
CREATE PROCEDURE tblBMensagemUtilizador_SelectAll() SELECT * FROM tblBMensagemUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblBMensagemUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblBMensagemUtilizador //
CREATE PROCEDURE tblBMensagemUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBMensagemUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblBMensagemUtilizador_Insert(IN p_refUtilizador BIGINT, IN p_Mensagem TEXT, IN p_NumeroDias INT, IN p_Repeticoes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBMensagemUtilizador (`refUtilizador`, `Mensagem`, `NumeroDias`, `Repeticoes`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Mensagem, p_NumeroDias, p_Repeticoes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBMensagemUtilizador_InsertTable(IN p_refUtilizador BIGINT, IN p_Mensagem TEXT, IN p_NumeroDias INT, IN p_Repeticoes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBMensagemUtilizador (`refUtilizador`, `Mensagem`, `NumeroDias`, `Repeticoes`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Mensagem, p_NumeroDias, p_Repeticoes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBMensagemUtilizador_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Mensagem TEXT, IN p_NumeroDias INT, IN p_Repeticoes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBMensagemUtilizador SET `refUtilizador` = p_refUtilizador, `Mensagem` = p_Mensagem, `NumeroDias` = p_NumeroDias, `Repeticoes` = p_Repeticoes, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BMensagemUtilizadorID` = p_ID //
CREATE PROCEDURE tblBMensagemUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBMensagemUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BMensagemUtilizadorID` = p_ID //
CREATE PROCEDURE tblBMensagemUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblBMensagemUtilizador WHERE `BMensagemUtilizadorID` = p_ID //
CREATE PROCEDURE tblBMensagemUtilizador_SelectRowByUtilizador(IN p_UtilizadorID BIGINT) SELECT * FROM tblBMensagemUtilizador WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblBMensagemUtilizador_SelectByData(IN p_De DATETIME(3), IN p_Ate DATETIME(3)) SELECT * FROM tblBMensagemUtilizador WHERE UPD > p_De AND UPD <= p_Ate AND deleted = 0 ORDER BY UPD //
DELIMITER ;
