-- tblUtilizadorEscalaoRequerimento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorEscalaoRequerimento (
  `UtilizadorEscalaoRequerimentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Validade` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorEscalaoRequerimento WHERE `UtilizadorEscalaoRequerimentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorEscalaoRequerimento WHERE `UtilizadorEscalaoRequerimentoID` = p_ID //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_SelectAll() SELECT * FROM tblUtilizadorEscalaoRequerimento WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorEscalaoRequerimento //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorEscalaoRequerimento WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_Insert(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_Validade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorEscalaoRequerimento (`refUtilizador`, `Data`, `Validade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Data, p_Validade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_InsertTable(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_Validade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorEscalaoRequerimento (`refUtilizador`, `Data`, `Validade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Data, p_Validade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_Validade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorEscalaoRequerimento SET `refUtilizador` = p_refUtilizador, `Data` = p_Data, `Validade` = p_Validade, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorEscalaoRequerimentoID` = p_ID //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorEscalaoRequerimento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorEscalaoRequerimentoID` = p_ID //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorEscalaoRequerimento WHERE `UtilizadorEscalaoRequerimentoID` = p_ID //
CREATE PROCEDURE tblUtilizadorEscalaoRequerimento_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorEscalaoRequerimento WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
