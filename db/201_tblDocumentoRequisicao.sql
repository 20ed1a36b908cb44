-- tblDocumentoRequisicao: supplier requisitions received by goods entries; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoRequisicao (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumentoRequisicao` BIGINT NOT NULL DEFAULT 0,
  `refDocumentoEntrada` BIGINT NOT NULL DEFAULT 0,
  `Fechada` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoRequisicao_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoRequisicao WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoRequisicao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoRequisicao WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoRequisicao_SelectAll() SELECT * FROM tblDocumentoRequisicao WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoRequisicao_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoRequisicao //
CREATE PROCEDURE tblDocumentoRequisicao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoRequisicao WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoRequisicao_Insert(IN p_refDocumentoRequisicao BIGINT, IN p_refDocumentoEntrada BIGINT, IN p_Fechada TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoRequisicao (`refDocumentoRequisicao`, `refDocumentoEntrada`, `Fechada`, `PC`, `USR`, `deleted`) VALUES (p_refDocumentoRequisicao, p_refDocumentoEntrada, p_Fechada, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoRequisicao_InsertTable(IN p_refDocumentoRequisicao BIGINT, IN p_refDocumentoEntrada BIGINT, IN p_Fechada TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblDocumentoRequisicao (`refDocumentoRequisicao`, `refDocumentoEntrada`, `Fechada`, `PC`, `USR`, `deleted`) VALUES (p_refDocumentoRequisicao, p_refDocumentoEntrada, p_Fechada, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblDocumentoRequisicao_Update(IN p_ID BIGINT, IN p_refDocumentoRequisicao BIGINT, IN p_refDocumentoEntrada BIGINT, IN p_Fechada TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoRequisicao SET `refDocumentoRequisicao` = p_refDocumentoRequisicao, `refDocumentoEntrada` = p_refDocumentoEntrada, `Fechada` = p_Fechada, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoRequisicao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoRequisicao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoRequisicao_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoRequisicao WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoRequisicao_SelectRowByDocumentoRequisicao(IN p_ID BIGINT) SELECT * FROM tblDocumentoRequisicao WHERE `refDocumentoRequisicao` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoRequisicao_SelectRowByDocumentoEntrada(IN p_ID BIGINT) SELECT * FROM tblDocumentoRequisicao WHERE `refDocumentoEntrada` = p_ID AND deleted = 0 //
DELIMITER ;
