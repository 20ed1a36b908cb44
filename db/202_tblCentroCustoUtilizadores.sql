-- tblCentroCustoUtilizadores: the cost centres of a user, class, cycle, school year or user group (Tipo: TiposCentroCusto) with the share of the value each takes (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCustoUtilizadores (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refcentrocusto` BIGINT NOT NULL DEFAULT 0,
  `refUTilizador` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refTurmaCiclo` BIGINT NOT NULL DEFAULT 0,
  `refAno` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PercentagemValor` DOUBLE NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCustoUtilizadores_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCustoUtilizadores WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCustoUtilizadores WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectAll() SELECT * FROM tblCentroCustoUtilizadores WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCustoUtilizadores //
CREATE PROCEDURE tblCentroCustoUtilizadores_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCustoUtilizadores WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCustoUtilizadores_Insert(IN p_refcentrocusto BIGINT, IN p_refUTilizador BIGINT, IN p_refTurma BIGINT, IN p_refTurmaCiclo BIGINT, IN p_refAno BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_Tipo INT, IN p_PercentagemValor DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCustoUtilizadores (`refcentrocusto`, `refUTilizador`, `refTurma`, `refTurmaCiclo`, `refAno`, `refUtilizadorGrupo`, `Tipo`, `PercentagemValor`, `PC`, `USR`, `deleted`) VALUES (p_refcentrocusto, p_refUTilizador, p_refTurma, p_refTurmaCiclo, p_refAno, p_refUtilizadorGrupo, p_Tipo, p_PercentagemValor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCustoUtilizadores_InsertTable(IN p_refcentrocusto BIGINT, IN p_refUTilizador BIGINT, IN p_refTurma BIGINT, IN p_refTurmaCiclo BIGINT, IN p_refAno BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_Tipo INT, IN p_PercentagemValor DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCustoUtilizadores (`refcentrocusto`, `refUTilizador`, `refTurma`, `refTurmaCiclo`, `refAno`, `refUtilizadorGrupo`, `Tipo`, `PercentagemValor`, `PC`, `USR`, `deleted`) VALUES (p_refcentrocusto, p_refUTilizador, p_refTurma, p_refTurmaCiclo, p_refAno, p_refUtilizadorGrupo, p_Tipo, p_PercentagemValor, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCustoUtilizadores_Update(IN p_ID BIGINT, IN p_refcentrocusto BIGINT, IN p_refUTilizador BIGINT, IN p_refTurma BIGINT, IN p_refTurmaCiclo BIGINT, IN p_refAno BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_Tipo INT, IN p_PercentagemValor DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCustoUtilizadores SET `refcentrocusto` = p_refcentrocusto, `refUTilizador` = p_refUTilizador, `refTurma` = p_refTurma, `refTurmaCiclo` = p_refTurmaCiclo, `refAno` = p_refAno, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `Tipo` = p_Tipo, `PercentagemValor` = p_PercentagemValor, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoUtilizadores_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCustoUtilizadores SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoUtilizadores_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCustoUtilizadores WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblCentroCustoUtilizadores WHERE `Tipo` = p_Tipo AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectRowByUtilizador(IN p_refUTilizador BIGINT) SELECT * FROM tblCentroCustoUtilizadores WHERE `refUTilizador` = p_refUTilizador AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectRowByTurma(IN p_refTurma BIGINT) SELECT * FROM tblCentroCustoUtilizadores WHERE `refTurma` = p_refTurma AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectRowByAno(IN p_refAno BIGINT) SELECT * FROM tblCentroCustoUtilizadores WHERE `refAno` = p_refAno AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectRowByUtilizadorGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT * FROM tblCentroCustoUtilizadores WHERE `refUtilizadorGrupo` = p_refUtilizadorGrupo AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoUtilizadores_SelectRowByTurmaCiclo(IN p_refTurmaCiclo BIGINT) SELECT * FROM tblCentroCustoUtilizadores WHERE `refTurmaCiclo` = p_refTurmaCiclo AND deleted = 0 //
DELIMITER ;
