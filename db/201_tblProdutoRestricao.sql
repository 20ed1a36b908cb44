-- tblProdutoRestricao: who may (or may not) buy a product: a user, group, tier, class, year, cycle, user class or warehouse; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoRestricao (
  `ProdutoRestricaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refClasse` BIGINT NOT NULL DEFAULT 0,
  `refAno` BIGINT NOT NULL DEFAULT 0,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refArmazem` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoRestricao_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoRestricao WHERE `ProdutoRestricaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoRestricao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoRestricao WHERE `ProdutoRestricaoID` = p_ID //
CREATE PROCEDURE tblProdutoRestricao_SelectAll() SELECT * FROM tblProdutoRestricao WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoRestricao_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoRestricao //
CREATE PROCEDURE tblProdutoRestricao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoRestricao WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoRestricao_Insert(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refEscalao BIGINT, IN p_refClasse BIGINT, IN p_refAno BIGINT, IN p_refCiclo BIGINT, IN p_refTurma BIGINT, IN p_refArmazem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoRestricao (`refProduto`, `Tipo`, `refUtilizador`, `refUtilizadorGrupo`, `refEscalao`, `refClasse`, `refAno`, `refCiclo`, `refTurma`, `refArmazem`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_refUtilizador, p_refUtilizadorGrupo, p_refEscalao, p_refClasse, p_refAno, p_refCiclo, p_refTurma, p_refArmazem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoRestricao_InsertTable(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refEscalao BIGINT, IN p_refClasse BIGINT, IN p_refAno BIGINT, IN p_refCiclo BIGINT, IN p_refTurma BIGINT, IN p_refArmazem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoRestricao (`refProduto`, `Tipo`, `refUtilizador`, `refUtilizadorGrupo`, `refEscalao`, `refClasse`, `refAno`, `refCiclo`, `refTurma`, `refArmazem`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_refUtilizador, p_refUtilizadorGrupo, p_refEscalao, p_refClasse, p_refAno, p_refCiclo, p_refTurma, p_refArmazem, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoRestricao_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refEscalao BIGINT, IN p_refClasse BIGINT, IN p_refAno BIGINT, IN p_refCiclo BIGINT, IN p_refTurma BIGINT, IN p_refArmazem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoRestricao SET `refProduto` = p_refProduto, `Tipo` = p_Tipo, `refUtilizador` = p_refUtilizador, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refEscalao` = p_refEscalao, `refClasse` = p_refClasse, `refAno` = p_refAno, `refCiclo` = p_refCiclo, `refTurma` = p_refTurma, `refArmazem` = p_refArmazem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoRestricaoID` = p_ID //
CREATE PROCEDURE tblProdutoRestricao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoRestricao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoRestricaoID` = p_ID //
CREATE PROCEDURE tblProdutoRestricao_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoRestricao WHERE `ProdutoRestricaoID` = p_ID //
CREATE PROCEDURE tblProdutoRestricao_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoRestricao WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
