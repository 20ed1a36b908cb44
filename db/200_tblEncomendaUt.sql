-- tblEncomendaUt: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEncomendaUt (
  `EncomendaUtID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Entregar` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEncomendaUt_Select(IN p_ID BIGINT) SELECT * FROM tblEncomendaUt WHERE `EncomendaUtID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEncomendaUt_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEncomendaUt WHERE `EncomendaUtID` = p_ID //
CREATE PROCEDURE tblEncomendaUt_SelectAll() SELECT * FROM tblEncomendaUt WHERE deleted = 0 //
CREATE PROCEDURE tblEncomendaUt_SelectAllIncludingDeleteds() SELECT * FROM tblEncomendaUt //
CREATE PROCEDURE tblEncomendaUt_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEncomendaUt WHERE UPD > p_UPD //
CREATE PROCEDURE tblEncomendaUt_Insert(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Entregar TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEncomendaUt (`refUtilizador`, `refProduto`, `Inicio`, `Fim`, `Entregar`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_Inicio, p_Fim, p_Entregar, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEncomendaUt_InsertTable(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Entregar TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEncomendaUt (`refUtilizador`, `refProduto`, `Inicio`, `Fim`, `Entregar`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_Inicio, p_Fim, p_Entregar, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEncomendaUt_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Entregar TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEncomendaUt SET `refUtilizador` = p_refUtilizador, `refProduto` = p_refProduto, `Inicio` = p_Inicio, `Fim` = p_Fim, `Entregar` = p_Entregar, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `EncomendaUtID` = p_ID //
CREATE PROCEDURE tblEncomendaUt_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEncomendaUt SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `EncomendaUtID` = p_ID //
CREATE PROCEDURE tblEncomendaUt_Purge(IN p_ID BIGINT) DELETE FROM tblEncomendaUt WHERE `EncomendaUtID` = p_ID //
CREATE PROCEDURE tblEncomendaUt_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblEncomendaUt WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
