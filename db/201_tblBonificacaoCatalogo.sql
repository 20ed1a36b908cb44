-- tblBonificacaoCatalogo: products a campaign gives for points; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBonificacaoCatalogo (
  `BonificacaoCatalogoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refBonificacao` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `Pontos` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBonificacaoCatalogo_Select(IN p_ID BIGINT) SELECT * FROM tblBonificacaoCatalogo WHERE `BonificacaoCatalogoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBonificacaoCatalogo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBonificacaoCatalogo WHERE `BonificacaoCatalogoID` = p_ID //
CREATE PROCEDURE tblBonificacaoCatalogo_SelectAll() SELECT * FROM tblBonificacaoCatalogo WHERE deleted = 0 //
CREATE PROCEDURE tblBonificacaoCatalogo_SelectAllIncludingDeleteds() SELECT * FROM tblBonificacaoCatalogo //
CREATE PROCEDURE tblBonificacaoCatalogo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBonificacaoCatalogo WHERE UPD > p_UPD //
CREATE PROCEDURE tblBonificacaoCatalogo_Insert(IN p_refBonificacao BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Pontos INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBonificacaoCatalogo (`refBonificacao`, `refProduto`, `refPeriodo`, `Pontos`, `PC`, `USR`, `deleted`) VALUES (p_refBonificacao, p_refProduto, p_refPeriodo, p_Pontos, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBonificacaoCatalogo_InsertTable(IN p_refBonificacao BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Pontos INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblBonificacaoCatalogo (`refBonificacao`, `refProduto`, `refPeriodo`, `Pontos`, `PC`, `USR`, `deleted`) VALUES (p_refBonificacao, p_refProduto, p_refPeriodo, p_Pontos, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblBonificacaoCatalogo_Update(IN p_ID BIGINT, IN p_refBonificacao BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Pontos INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBonificacaoCatalogo SET `refBonificacao` = p_refBonificacao, `refProduto` = p_refProduto, `refPeriodo` = p_refPeriodo, `Pontos` = p_Pontos, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BonificacaoCatalogoID` = p_ID //
CREATE PROCEDURE tblBonificacaoCatalogo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBonificacaoCatalogo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BonificacaoCatalogoID` = p_ID //
CREATE PROCEDURE tblBonificacaoCatalogo_Purge(IN p_ID BIGINT) DELETE FROM tblBonificacaoCatalogo WHERE `BonificacaoCatalogoID` = p_ID //
CREATE PROCEDURE tblBonificacaoCatalogo_SelectRowByBonificacao(IN p_BonificacaoID BIGINT) SELECT * FROM tblBonificacaoCatalogo WHERE `refBonificacao` = p_BonificacaoID AND deleted = 0 //
DELIMITER ;
