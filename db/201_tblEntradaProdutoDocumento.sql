-- tblEntradaProdutoDocumento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEntradaProdutoDocumento (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refTipoDocumento` BIGINT NOT NULL DEFAULT 0,
  `NumDocumento` TEXT NULL,
  `NumRequisicao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEntradaProdutoDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblEntradaProdutoDocumento WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEntradaProdutoDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEntradaProdutoDocumento WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaProdutoDocumento_SelectAll() SELECT * FROM tblEntradaProdutoDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblEntradaProdutoDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblEntradaProdutoDocumento //
CREATE PROCEDURE tblEntradaProdutoDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEntradaProdutoDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblEntradaProdutoDocumento_Insert(IN p_refDocumento BIGINT, IN p_refTipoDocumento BIGINT, IN p_NumDocumento TEXT, IN p_NumRequisicao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEntradaProdutoDocumento (`refDocumento`, `refTipoDocumento`, `NumDocumento`, `NumRequisicao`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_refTipoDocumento, p_NumDocumento, p_NumRequisicao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEntradaProdutoDocumento_InsertTable(IN p_refDocumento BIGINT, IN p_refTipoDocumento BIGINT, IN p_NumDocumento TEXT, IN p_NumRequisicao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEntradaProdutoDocumento (`refDocumento`, `refTipoDocumento`, `NumDocumento`, `NumRequisicao`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_refTipoDocumento, p_NumDocumento, p_NumRequisicao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEntradaProdutoDocumento_Update(IN p_ID BIGINT, IN p_refDocumento BIGINT, IN p_refTipoDocumento BIGINT, IN p_NumDocumento TEXT, IN p_NumRequisicao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEntradaProdutoDocumento SET `refDocumento` = p_refDocumento, `refTipoDocumento` = p_refTipoDocumento, `NumDocumento` = p_NumDocumento, `NumRequisicao` = p_NumRequisicao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaProdutoDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEntradaProdutoDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaProdutoDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblEntradaProdutoDocumento WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaProdutoDocumento_SelectRowByDocumento(IN p_ID BIGINT) SELECT * FROM tblEntradaProdutoDocumento WHERE `refDocumento` = p_ID AND deleted = 0 //
DELIMITER ;
