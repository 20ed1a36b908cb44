-- tblPOSPagina: pages of product buttons of the POS; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPOSPagina (
  `POSPaginaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `TextoBotao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `Cor` INT NOT NULL DEFAULT 0,
  `refImagem` BIGINT NOT NULL DEFAULT 0,
  `refCentroCusto` BIGINT NOT NULL DEFAULT 0,
  `refCAE` BIGINT NOT NULL DEFAULT 0,
  `VisivelSigePortal` TINYINT(1) NOT NULL DEFAULT 0,
  `refEntidade` BIGINT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPOSPagina_Select(IN p_ID BIGINT) SELECT * FROM tblPOSPagina WHERE `POSPaginaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPOSPagina_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPOSPagina WHERE `POSPaginaID` = p_ID //
CREATE PROCEDURE tblPOSPagina_SelectAll() SELECT * FROM tblPOSPagina WHERE deleted = 0 //
CREATE PROCEDURE tblPOSPagina_SelectAllIncludingDeleteds() SELECT * FROM tblPOSPagina //
CREATE PROCEDURE tblPOSPagina_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPOSPagina WHERE UPD > p_UPD //
CREATE PROCEDURE tblPOSPagina_Insert(IN p_Nome TEXT, IN p_TextoBotao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Cor INT, IN p_refImagem BIGINT, IN p_refCentroCusto BIGINT, IN p_refCAE BIGINT, IN p_VisivelSigePortal TINYINT(1), IN p_refEntidade BIGINT) BEGIN INSERT INTO tblPOSPagina (`Nome`, `TextoBotao`, `PC`, `USR`, `deleted`, `Cor`, `refImagem`, `refCentroCusto`, `refCAE`, `VisivelSigePortal`, `refEntidade`) VALUES (p_Nome, p_TextoBotao, p_PC, p_USR, p_deleted, p_Cor, p_refImagem, p_refCentroCusto, p_refCAE, p_VisivelSigePortal, p_refEntidade); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPOSPagina_InsertTable(IN p_Nome TEXT, IN p_TextoBotao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Cor INT, IN p_refImagem BIGINT, IN p_refCentroCusto BIGINT, IN p_refCAE BIGINT, IN p_VisivelSigePortal TINYINT(1), IN p_refEntidade BIGINT) INSERT INTO tblPOSPagina (`Nome`, `TextoBotao`, `PC`, `USR`, `deleted`, `Cor`, `refImagem`, `refCentroCusto`, `refCAE`, `VisivelSigePortal`, `refEntidade`) VALUES (p_Nome, p_TextoBotao, p_PC, p_USR, p_deleted, p_Cor, p_refImagem, p_refCentroCusto, p_refCAE, p_VisivelSigePortal, p_refEntidade) //
CREATE PROCEDURE tblPOSPagina_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_TextoBotao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Cor INT, IN p_refImagem BIGINT, IN p_refCentroCusto BIGINT, IN p_refCAE BIGINT, IN p_VisivelSigePortal TINYINT(1), IN p_refEntidade BIGINT) UPDATE tblPOSPagina SET `Nome` = p_Nome, `TextoBotao` = p_TextoBotao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `Cor` = p_Cor, `refImagem` = p_refImagem, `refCentroCusto` = p_refCentroCusto, `refCAE` = p_refCAE, `VisivelSigePortal` = p_VisivelSigePortal, `refEntidade` = p_refEntidade WHERE `POSPaginaID` = p_ID //
CREATE PROCEDURE tblPOSPagina_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPOSPagina SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `POSPaginaID` = p_ID //
CREATE PROCEDURE tblPOSPagina_Purge(IN p_ID BIGINT) DELETE FROM tblPOSPagina WHERE `POSPaginaID` = p_ID //
DELIMITER ;
