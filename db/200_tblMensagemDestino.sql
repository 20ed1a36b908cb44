-- tblMensagemDestino: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemDestino (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMensagemOrigem` BIGINT NOT NULL DEFAULT 0,
  `refDestinatario` BIGINT NOT NULL DEFAULT 0,
  `DataLeitura` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemDestino_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemDestino WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemDestino_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemDestino WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestino_SelectAll() SELECT * FROM tblMensagemDestino WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemDestino_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemDestino //
CREATE PROCEDURE tblMensagemDestino_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemDestino WHERE 1 = 1 //
CREATE PROCEDURE tblMensagemDestino_Insert(IN p_refMensagemOrigem BIGINT, IN p_refDestinatario BIGINT, IN p_DataLeitura DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblMensagemDestino (`refMensagemOrigem`, `refDestinatario`, `DataLeitura`, `deleted`) VALUES (p_refMensagemOrigem, p_refDestinatario, p_DataLeitura, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemDestino_InsertTable(IN p_refMensagemOrigem BIGINT, IN p_refDestinatario BIGINT, IN p_DataLeitura DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblMensagemDestino (`refMensagemOrigem`, `refDestinatario`, `DataLeitura`, `deleted`) VALUES (p_refMensagemOrigem, p_refDestinatario, p_DataLeitura, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemDestino_Update(IN p_ID BIGINT, IN p_refMensagemOrigem BIGINT, IN p_refDestinatario BIGINT, IN p_DataLeitura DATETIME(3), IN p_deleted INT) UPDATE tblMensagemDestino SET `refMensagemOrigem` = p_refMensagemOrigem, `refDestinatario` = p_refDestinatario, `DataLeitura` = p_DataLeitura, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestino_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemDestino SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestino_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemDestino WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestino_SelectByrefDestinatario(IN p_refDestinatario BIGINT) SELECT * FROM tblMensagemDestino WHERE `refDestinatario` = p_refDestinatario AND deleted = 0 //
CREATE PROCEDURE tblMensagemDestino_SelectByrefMensagemOrigem(IN p_refMensagemOrigem BIGINT) SELECT * FROM tblMensagemDestino WHERE `refMensagemOrigem` = p_refMensagemOrigem AND deleted = 0 //
DELIMITER ;
