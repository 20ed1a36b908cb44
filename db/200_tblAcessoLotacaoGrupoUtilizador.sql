-- tblAcessoLotacaoGrupoUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoLotacaoGrupoUtilizador (
  `ContaLotacao` TINYINT(1) NOT NULL DEFAULT 0,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Lotacao` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refGrupoUtilizador` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoLotacaoGrupoUtilizador WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoLotacaoGrupoUtilizador WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_SelectAll() SELECT * FROM tblAcessoLotacaoGrupoUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoLotacaoGrupoUtilizador //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoLotacaoGrupoUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_Insert(IN p_ContaLotacao TINYINT(1), IN p_Lotacao INT, IN p_PC BIGINT, IN p_refGrupoUtilizador BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoLotacaoGrupoUtilizador (`ContaLotacao`, `Lotacao`, `PC`, `refGrupoUtilizador`, `USR`, `deleted`) VALUES (p_ContaLotacao, p_Lotacao, p_PC, p_refGrupoUtilizador, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_InsertTable(IN p_ContaLotacao TINYINT(1), IN p_Lotacao INT, IN p_PC BIGINT, IN p_refGrupoUtilizador BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoLotacaoGrupoUtilizador (`ContaLotacao`, `Lotacao`, `PC`, `refGrupoUtilizador`, `USR`, `deleted`) VALUES (p_ContaLotacao, p_Lotacao, p_PC, p_refGrupoUtilizador, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_Update(IN p_ID BIGINT, IN p_ContaLotacao TINYINT(1), IN p_Lotacao INT, IN p_PC BIGINT, IN p_refGrupoUtilizador BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoLotacaoGrupoUtilizador SET `ContaLotacao` = p_ContaLotacao, `Lotacao` = p_Lotacao, `PC` = p_PC, `refGrupoUtilizador` = p_refGrupoUtilizador, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoLotacaoGrupoUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoLotacaoGrupoUtilizador WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLotacaoGrupoUtilizador_SelectRowByGrupo(IN p_Grupo BIGINT) SELECT * FROM tblAcessoLotacaoGrupoUtilizador WHERE `refGrupoUtilizador` = p_Grupo AND deleted = 0 //
DELIMITER ;
