-- tblUtilizadorConta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorConta (
  `ContaUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Prioridade` INT NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorConta_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorConta WHERE `ContaUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorConta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorConta WHERE `ContaUtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizadorConta_SelectAll() SELECT * FROM tblUtilizadorConta WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorConta_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorConta //
CREATE PROCEDURE tblUtilizadorConta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorConta WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorConta_Insert(IN p_refUtilizador BIGINT, IN p_refPlano BIGINT, IN p_Tipo INT, IN p_Prioridade INT, IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorConta (`refUtilizador`, `refPlano`, `Tipo`, `Prioridade`, `Estado`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refPlano, p_Tipo, p_Prioridade, p_Estado, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorConta_InsertTable(IN p_refUtilizador BIGINT, IN p_refPlano BIGINT, IN p_Tipo INT, IN p_Prioridade INT, IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorConta (`refUtilizador`, `refPlano`, `Tipo`, `Prioridade`, `Estado`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refPlano, p_Tipo, p_Prioridade, p_Estado, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorConta_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refPlano BIGINT, IN p_Tipo INT, IN p_Prioridade INT, IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorConta SET `refUtilizador` = p_refUtilizador, `refPlano` = p_refPlano, `Tipo` = p_Tipo, `Prioridade` = p_Prioridade, `Estado` = p_Estado, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ContaUtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizadorConta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorConta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ContaUtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizadorConta_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorConta WHERE `ContaUtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizadorConta_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorConta WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorConta_SelectRowByPlano(IN p_refPlano BIGINT) SELECT * FROM tblUtilizadorConta WHERE `refPlano` = p_refPlano AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorConta_GetConsumoDoDia(IN p_ID BIGINT, IN p_Dia DATETIME(3)) SELECT COALESCE(SUM(ROUND(IF(l.IvaIncluido, 1, 1 + l.IvaTaxa) * l.PrecoUnitario * l.Quant * (1 - l.DescontoTaxa), 2)), 0) FROM tblDocumentoLinha l JOIN tblDocumento d ON d.DocumentoID = l.refDocumento WHERE d.refUtilizadorConta = p_ID AND DATE(d.`Data`) = DATE(p_Dia) AND d.Status IN (30, 60) AND d.Extorno = 0 AND d.deleted = 0 AND l.Tipo = 0 AND l.deleted = 0 //
DELIMITER ;
