-- tblPostoModoPagamento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPostoModoPagamento (
  `PostoModoPagamentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refModoPagamento` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPostoModoPagamento_Select(IN p_ID BIGINT) SELECT * FROM tblPostoModoPagamento WHERE `PostoModoPagamentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPostoModoPagamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPostoModoPagamento WHERE `PostoModoPagamentoID` = p_ID //
CREATE PROCEDURE tblPostoModoPagamento_SelectAll() SELECT * FROM tblPostoModoPagamento WHERE deleted = 0 //
CREATE PROCEDURE tblPostoModoPagamento_SelectAllIncludingDeleteds() SELECT * FROM tblPostoModoPagamento //
CREATE PROCEDURE tblPostoModoPagamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPostoModoPagamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblPostoModoPagamento_Insert(IN p_refPosto BIGINT, IN p_refModoPagamento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoModoPagamento (`refPosto`, `refModoPagamento`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refModoPagamento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoModoPagamento_InsertTable(IN p_refPosto BIGINT, IN p_refModoPagamento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoModoPagamento (`refPosto`, `refModoPagamento`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refModoPagamento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoModoPagamento_Update(IN p_ID BIGINT, IN p_refPosto BIGINT, IN p_refModoPagamento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPostoModoPagamento SET `refPosto` = p_refPosto, `refModoPagamento` = p_refModoPagamento, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PostoModoPagamentoID` = p_ID //
CREATE PROCEDURE tblPostoModoPagamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPostoModoPagamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PostoModoPagamentoID` = p_ID //
CREATE PROCEDURE tblPostoModoPagamento_Purge(IN p_ID BIGINT) DELETE FROM tblPostoModoPagamento WHERE `PostoModoPagamentoID` = p_ID //
CREATE PROCEDURE tblPostoModoPagamento_SelectRowByPosto(IN p_refPosto BIGINT) SELECT * FROM tblPostoModoPagamento WHERE `refPosto` = p_refPosto AND deleted = 0 //
DELIMITER ;
