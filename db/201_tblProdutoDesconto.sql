-- tblProdutoDesconto: discounts of a product by user, group, tier, cycle, year, class or user class; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoDesconto (
  `ProdutoDescontoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Desconto` DOUBLE NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `refAno` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoDesconto_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoDesconto WHERE `ProdutoDescontoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoDesconto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoDesconto WHERE `ProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblProdutoDesconto_SelectAll() SELECT * FROM tblProdutoDesconto WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoDesconto_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoDesconto //
CREATE PROCEDURE tblProdutoDesconto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoDesconto WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoDesconto_Insert(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_Desconto DOUBLE, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refEscalao BIGINT, IN p_refCiclo BIGINT, IN p_refAno BIGINT, IN p_refTurma BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoDesconto (`refProduto`, `Tipo`, `Desconto`, `refUtilizador`, `refUtilizadorGrupo`, `refEscalao`, `refCiclo`, `refAno`, `refTurma`, `refUtilizadorClasse`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_Desconto, p_refUtilizador, p_refUtilizadorGrupo, p_refEscalao, p_refCiclo, p_refAno, p_refTurma, p_refUtilizadorClasse, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoDesconto_InsertTable(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_Desconto DOUBLE, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refEscalao BIGINT, IN p_refCiclo BIGINT, IN p_refAno BIGINT, IN p_refTurma BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoDesconto (`refProduto`, `Tipo`, `Desconto`, `refUtilizador`, `refUtilizadorGrupo`, `refEscalao`, `refCiclo`, `refAno`, `refTurma`, `refUtilizadorClasse`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_Desconto, p_refUtilizador, p_refUtilizadorGrupo, p_refEscalao, p_refCiclo, p_refAno, p_refTurma, p_refUtilizadorClasse, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoDesconto_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_Desconto DOUBLE, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refEscalao BIGINT, IN p_refCiclo BIGINT, IN p_refAno BIGINT, IN p_refTurma BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoDesconto SET `refProduto` = p_refProduto, `Tipo` = p_Tipo, `Desconto` = p_Desconto, `refUtilizador` = p_refUtilizador, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refEscalao` = p_refEscalao, `refCiclo` = p_refCiclo, `refAno` = p_refAno, `refTurma` = p_refTurma, `refUtilizadorClasse` = p_refUtilizadorClasse, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblProdutoDesconto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoDesconto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblProdutoDesconto_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoDesconto WHERE `ProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblProdutoDesconto_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoDesconto WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
