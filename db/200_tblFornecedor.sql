-- tblFornecedor: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFornecedor (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NIF` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refCondicaoPagamento` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFornecedor_Select(IN p_ID BIGINT) SELECT * FROM tblFornecedor WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFornecedor_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFornecedor WHERE `ID` = p_ID //
CREATE PROCEDURE tblFornecedor_SelectAll() SELECT * FROM tblFornecedor WHERE deleted = 0 //
CREATE PROCEDURE tblFornecedor_SelectAllIncludingDeleteds() SELECT * FROM tblFornecedor //
CREATE PROCEDURE tblFornecedor_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFornecedor WHERE UPD > p_UPD //
CREATE PROCEDURE tblFornecedor_Insert(IN p_NIF TEXT, IN p_PC BIGINT, IN p_refCondicaoPagamento BIGINT, IN p_refPlano BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFornecedor (`NIF`, `PC`, `refCondicaoPagamento`, `refPlano`, `USR`, `deleted`) VALUES (p_NIF, p_PC, p_refCondicaoPagamento, p_refPlano, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFornecedor_InsertTable(IN p_NIF TEXT, IN p_PC BIGINT, IN p_refCondicaoPagamento BIGINT, IN p_refPlano BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFornecedor (`NIF`, `PC`, `refCondicaoPagamento`, `refPlano`, `USR`, `deleted`) VALUES (p_NIF, p_PC, p_refCondicaoPagamento, p_refPlano, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFornecedor_Update(IN p_ID BIGINT, IN p_NIF TEXT, IN p_PC BIGINT, IN p_refCondicaoPagamento BIGINT, IN p_refPlano BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFornecedor SET `NIF` = p_NIF, `PC` = p_PC, `refCondicaoPagamento` = p_refCondicaoPagamento, `refPlano` = p_refPlano, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblFornecedor_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFornecedor SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblFornecedor_Purge(IN p_ID BIGINT) DELETE FROM tblFornecedor WHERE `ID` = p_ID //
DELIMITER ;
