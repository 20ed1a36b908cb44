-- tblAcessoParque: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoParque (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegra` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refDocumentoLinha` BIGINT NOT NULL DEFAULT 0,
  `Saida` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Entrada` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoParque_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoParque WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoParque_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoParque WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoParque_SelectAll() SELECT * FROM tblAcessoParque WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoParque_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoParque //
CREATE PROCEDURE tblAcessoParque_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoParque WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoParque_Insert(IN p_PC BIGINT, IN p_refUtilizador BIGINT, IN p_refAcessoRegra BIGINT, IN p_USR BIGINT, IN p_refDocumentoLinha BIGINT, IN p_Saida DATETIME(3), IN p_Entrada DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblAcessoParque (`PC`, `refUtilizador`, `refAcessoRegra`, `USR`, `refDocumentoLinha`, `Saida`, `Entrada`, `deleted`) VALUES (p_PC, p_refUtilizador, p_refAcessoRegra, p_USR, p_refDocumentoLinha, p_Saida, p_Entrada, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoParque_InsertTable(IN p_PC BIGINT, IN p_refUtilizador BIGINT, IN p_refAcessoRegra BIGINT, IN p_USR BIGINT, IN p_refDocumentoLinha BIGINT, IN p_Saida DATETIME(3), IN p_Entrada DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblAcessoParque (`PC`, `refUtilizador`, `refAcessoRegra`, `USR`, `refDocumentoLinha`, `Saida`, `Entrada`, `deleted`) VALUES (p_PC, p_refUtilizador, p_refAcessoRegra, p_USR, p_refDocumentoLinha, p_Saida, p_Entrada, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoParque_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refUtilizador BIGINT, IN p_refAcessoRegra BIGINT, IN p_USR BIGINT, IN p_refDocumentoLinha BIGINT, IN p_Saida DATETIME(3), IN p_Entrada DATETIME(3), IN p_deleted INT) UPDATE tblAcessoParque SET `PC` = p_PC, `refUtilizador` = p_refUtilizador, `refAcessoRegra` = p_refAcessoRegra, `USR` = p_USR, `refDocumentoLinha` = p_refDocumentoLinha, `Saida` = p_Saida, `Entrada` = p_Entrada, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoParque_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoParque SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoParque_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoParque WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoParque_SelectEntreDatasPorSair(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblAcessoParque WHERE Entrada BETWEEN p_Inicio AND p_Fim AND Saida < Entrada AND deleted = 0 ORDER BY Entrada //
DELIMITER ;
