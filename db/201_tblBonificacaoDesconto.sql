-- tblBonificacaoDesconto: discounts a campaign gives for points; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBonificacaoDesconto (
  `BonificacaoDescontoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refBonificacao` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `Pontos` INT NOT NULL DEFAULT 0,
  `Desconto` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBonificacaoDesconto_Select(IN p_ID BIGINT) SELECT * FROM tblBonificacaoDesconto WHERE `BonificacaoDescontoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBonificacaoDesconto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBonificacaoDesconto WHERE `BonificacaoDescontoID` = p_ID //
CREATE PROCEDURE tblBonificacaoDesconto_SelectAll() SELECT * FROM tblBonificacaoDesconto WHERE deleted = 0 //
CREATE PROCEDURE tblBonificacaoDesconto_SelectAllIncludingDeleteds() SELECT * FROM tblBonificacaoDesconto //
CREATE PROCEDURE tblBonificacaoDesconto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBonificacaoDesconto WHERE UPD > p_UPD //
CREATE PROCEDURE tblBonificacaoDesconto_Insert(IN p_refBonificacao BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Pontos INT, IN p_Desconto DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBonificacaoDesconto (`refBonificacao`, `refProduto`, `refPeriodo`, `Pontos`, `Desconto`, `PC`, `USR`, `deleted`) VALUES (p_refBonificacao, p_refProduto, p_refPeriodo, p_Pontos, p_Desconto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBonificacaoDesconto_InsertTable(IN p_refBonificacao BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Pontos INT, IN p_Desconto DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblBonificacaoDesconto (`refBonificacao`, `refProduto`, `refPeriodo`, `Pontos`, `Desconto`, `PC`, `USR`, `deleted`) VALUES (p_refBonificacao, p_refProduto, p_refPeriodo, p_Pontos, p_Desconto, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblBonificacaoDesconto_Update(IN p_ID BIGINT, IN p_refBonificacao BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Pontos INT, IN p_Desconto DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBonificacaoDesconto SET `refBonificacao` = p_refBonificacao, `refProduto` = p_refProduto, `refPeriodo` = p_refPeriodo, `Pontos` = p_Pontos, `Desconto` = p_Desconto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BonificacaoDescontoID` = p_ID //
CREATE PROCEDURE tblBonificacaoDesconto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBonificacaoDesconto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BonificacaoDescontoID` = p_ID //
CREATE PROCEDURE tblBonificacaoDesconto_Purge(IN p_ID BIGINT) DELETE FROM tblBonificacaoDesconto WHERE `BonificacaoDescontoID` = p_ID //
CREATE PROCEDURE tblBonificacaoDesconto_SelectRowByBonificacao(IN p_BonificacaoID BIGINT) SELECT * FROM tblBonificacaoDesconto WHERE `refBonificacao` = p_BonificacaoID AND deleted = 0 ORDER BY `Pontos` //
DELIMITER ;
