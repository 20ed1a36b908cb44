-- tblAcessosAcompanhados: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessosAcompanhados (
  `AcessosAcompanhadosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizadorAcompanhado` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorAcompanhante` BIGINT NOT NULL DEFAULT 0,
  `refParentesco` BIGINT NOT NULL DEFAULT 0,
  `DataValidade` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessosAcompanhados_Select(IN p_ID BIGINT) SELECT * FROM tblAcessosAcompanhados WHERE `AcessosAcompanhadosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessosAcompanhados_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessosAcompanhados WHERE `AcessosAcompanhadosID` = p_ID //
CREATE PROCEDURE tblAcessosAcompanhados_SelectAll() SELECT * FROM tblAcessosAcompanhados WHERE deleted = 0 //
CREATE PROCEDURE tblAcessosAcompanhados_SelectAllIncludingDeleteds() SELECT * FROM tblAcessosAcompanhados //
CREATE PROCEDURE tblAcessosAcompanhados_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessosAcompanhados WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessosAcompanhados_Insert(IN p_refUtilizadorAcompanhado BIGINT, IN p_refUtilizadorAcompanhante BIGINT, IN p_refParentesco BIGINT, IN p_DataValidade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessosAcompanhados (`refUtilizadorAcompanhado`, `refUtilizadorAcompanhante`, `refParentesco`, `DataValidade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorAcompanhado, p_refUtilizadorAcompanhante, p_refParentesco, p_DataValidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessosAcompanhados_InsertTable(IN p_refUtilizadorAcompanhado BIGINT, IN p_refUtilizadorAcompanhante BIGINT, IN p_refParentesco BIGINT, IN p_DataValidade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessosAcompanhados (`refUtilizadorAcompanhado`, `refUtilizadorAcompanhante`, `refParentesco`, `DataValidade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorAcompanhado, p_refUtilizadorAcompanhante, p_refParentesco, p_DataValidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessosAcompanhados_Update(IN p_ID BIGINT, IN p_refUtilizadorAcompanhado BIGINT, IN p_refUtilizadorAcompanhante BIGINT, IN p_refParentesco BIGINT, IN p_DataValidade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessosAcompanhados SET `refUtilizadorAcompanhado` = p_refUtilizadorAcompanhado, `refUtilizadorAcompanhante` = p_refUtilizadorAcompanhante, `refParentesco` = p_refParentesco, `DataValidade` = p_DataValidade, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessosAcompanhadosID` = p_ID //
CREATE PROCEDURE tblAcessosAcompanhados_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessosAcompanhados SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessosAcompanhadosID` = p_ID //
CREATE PROCEDURE tblAcessosAcompanhados_Purge(IN p_ID BIGINT) DELETE FROM tblAcessosAcompanhados WHERE `AcessosAcompanhadosID` = p_ID //
CREATE PROCEDURE tblAcessosAcompanhados_SelectRowByUtilizadorAcompanhante(IN p_UtilizadorAcompanhante BIGINT) SELECT * FROM tblAcessosAcompanhados WHERE `refUtilizadorAcompanhante` = p_UtilizadorAcompanhante AND deleted = 0 //
CREATE PROCEDURE tblAcessosAcompanhados_SelectRowByUtilizador(IN p_Utilizador BIGINT) SELECT * FROM tblAcessosAcompanhados WHERE (`refUtilizadorAcompanhado` = p_Utilizador OR `refUtilizadorAcompanhante` = p_Utilizador) AND deleted = 0 //
DELIMITER ;
