-- tblRequisicao: the table and the procedures of tblRequisicao / tblRequisicaoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblRequisicao (
  RequisicaoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nome VARCHAR(255) NULL,
  ValidadeInicio DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ValidadeFim DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  refProduto BIGINT NULL,
  Activa TINYINT(1) NOT NULL DEFAULT 0,
  DiasDePreparacao INT NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblRequisicao_Select(IN pRequisicaoID BIGINT)
BEGIN
  SELECT * FROM tblRequisicao WHERE RequisicaoID = pRequisicaoID AND deleted = 0;
END //
CREATE PROCEDURE tblRequisicao_SelectIncludingDeleteds(IN pRequisicaoID BIGINT)
BEGIN
  SELECT * FROM tblRequisicao WHERE RequisicaoID = pRequisicaoID;
END //
CREATE PROCEDURE tblRequisicao_Insert(IN pNome VARCHAR(255), IN pValidadeInicio DATETIME, IN pValidadeFim DATETIME, IN prefProduto BIGINT, IN pActiva TINYINT(1), IN pDiasDePreparacao INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblRequisicao (Nome, ValidadeInicio, ValidadeFim, refProduto, Activa, DiasDePreparacao, deleted, PC, UPD, USR)
  VALUES (pNome, pValidadeInicio, pValidadeFim, prefProduto, pActiva, pDiasDePreparacao, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblRequisicao_InsertTable(IN pNome VARCHAR(255), IN pValidadeInicio DATETIME, IN pValidadeFim DATETIME, IN prefProduto BIGINT, IN pActiva TINYINT(1), IN pDiasDePreparacao INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblRequisicao (Nome, ValidadeInicio, ValidadeFim, refProduto, Activa, DiasDePreparacao, deleted, PC, UPD, USR)
  VALUES (pNome, pValidadeInicio, pValidadeFim, prefProduto, pActiva, pDiasDePreparacao, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblRequisicao_Update(IN pRequisicaoID BIGINT, IN pNome VARCHAR(255), IN pValidadeInicio DATETIME, IN pValidadeFim DATETIME, IN prefProduto BIGINT, IN pActiva TINYINT(1), IN pDiasDePreparacao INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblRequisicao SET Nome = pNome, ValidadeInicio = pValidadeInicio, ValidadeFim = pValidadeFim, refProduto = prefProduto, Activa = pActiva, DiasDePreparacao = pDiasDePreparacao, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE RequisicaoID = pRequisicaoID;
END //
CREATE PROCEDURE tblRequisicao_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pRequisicaoID BIGINT)
BEGIN
  UPDATE tblRequisicao SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE RequisicaoID = pRequisicaoID;
END //
CREATE PROCEDURE tblRequisicao_Purge(IN pRequisicaoID BIGINT)
BEGIN
  DELETE FROM tblRequisicao WHERE RequisicaoID = pRequisicaoID;
END //
CREATE PROCEDURE tblRequisicao_SelectAll()
BEGIN
  SELECT * FROM tblRequisicao WHERE deleted = 0;
END //
CREATE PROCEDURE tblRequisicao_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblRequisicao;
END //
CREATE PROCEDURE tblRequisicao_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblRequisicao WHERE UPD >= pUPD;
END //
DELIMITER ;
