-- tblSenhaProcessamento: batches of meal vouchers; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSenhaProcessamento (
  `SenhaProcessamentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Tipo` INT NOT NULL DEFAULT 0,
  `TotalSenhas` INT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `ClienteNome` TEXT NULL,
  `ClienteNIF` TEXT NULL,
  `ClienteMorada` TEXT NULL,
  `ClienteLocalidade` TEXT NULL,
  `ClienteCP` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSenhaProcessamento_Select(IN p_ID BIGINT) SELECT * FROM tblSenhaProcessamento WHERE `SenhaProcessamentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSenhaProcessamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSenhaProcessamento WHERE `SenhaProcessamentoID` = p_ID //
CREATE PROCEDURE tblSenhaProcessamento_SelectAll() SELECT * FROM tblSenhaProcessamento WHERE deleted = 0 //
CREATE PROCEDURE tblSenhaProcessamento_SelectAllIncludingDeleteds() SELECT * FROM tblSenhaProcessamento //
CREATE PROCEDURE tblSenhaProcessamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSenhaProcessamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblSenhaProcessamento_Insert(IN p_Nome TEXT, IN p_Data DATETIME(3), IN p_Tipo INT, IN p_TotalSenhas INT, IN p_refPlano BIGINT, IN p_refDocumento BIGINT, IN p_ClienteNome TEXT, IN p_ClienteNIF TEXT, IN p_ClienteMorada TEXT, IN p_ClienteLocalidade TEXT, IN p_ClienteCP TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSenhaProcessamento (`Nome`, `Data`, `Tipo`, `TotalSenhas`, `refPlano`, `refDocumento`, `ClienteNome`, `ClienteNIF`, `ClienteMorada`, `ClienteLocalidade`, `ClienteCP`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Data, p_Tipo, p_TotalSenhas, p_refPlano, p_refDocumento, p_ClienteNome, p_ClienteNIF, p_ClienteMorada, p_ClienteLocalidade, p_ClienteCP, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSenhaProcessamento_InsertTable(IN p_Nome TEXT, IN p_Data DATETIME(3), IN p_Tipo INT, IN p_TotalSenhas INT, IN p_refPlano BIGINT, IN p_refDocumento BIGINT, IN p_ClienteNome TEXT, IN p_ClienteNIF TEXT, IN p_ClienteMorada TEXT, IN p_ClienteLocalidade TEXT, IN p_ClienteCP TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblSenhaProcessamento (`Nome`, `Data`, `Tipo`, `TotalSenhas`, `refPlano`, `refDocumento`, `ClienteNome`, `ClienteNIF`, `ClienteMorada`, `ClienteLocalidade`, `ClienteCP`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Data, p_Tipo, p_TotalSenhas, p_refPlano, p_refDocumento, p_ClienteNome, p_ClienteNIF, p_ClienteMorada, p_ClienteLocalidade, p_ClienteCP, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblSenhaProcessamento_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Data DATETIME(3), IN p_Tipo INT, IN p_TotalSenhas INT, IN p_refPlano BIGINT, IN p_refDocumento BIGINT, IN p_ClienteNome TEXT, IN p_ClienteNIF TEXT, IN p_ClienteMorada TEXT, IN p_ClienteLocalidade TEXT, IN p_ClienteCP TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSenhaProcessamento SET `Nome` = p_Nome, `Data` = p_Data, `Tipo` = p_Tipo, `TotalSenhas` = p_TotalSenhas, `refPlano` = p_refPlano, `refDocumento` = p_refDocumento, `ClienteNome` = p_ClienteNome, `ClienteNIF` = p_ClienteNIF, `ClienteMorada` = p_ClienteMorada, `ClienteLocalidade` = p_ClienteLocalidade, `ClienteCP` = p_ClienteCP, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SenhaProcessamentoID` = p_ID //
CREATE PROCEDURE tblSenhaProcessamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSenhaProcessamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SenhaProcessamentoID` = p_ID //
CREATE PROCEDURE tblSenhaProcessamento_Purge(IN p_ID BIGINT) DELETE FROM tblSenhaProcessamento WHERE `SenhaProcessamentoID` = p_ID //
DELIMITER ;
