-- tblPontosProduto: the table and the procedures of tblPontosProduto / tblPontosProdutoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblPontosProduto (
  PontosProdutoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  refProduto BIGINT NULL,
  Credito INT NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblPontosProduto_Select(IN pPontosProdutoID BIGINT)
BEGIN
  SELECT * FROM tblPontosProduto WHERE PontosProdutoID = pPontosProdutoID AND deleted = 0;
END //
CREATE PROCEDURE tblPontosProduto_SelectIncludingDeleteds(IN pPontosProdutoID BIGINT)
BEGIN
  SELECT * FROM tblPontosProduto WHERE PontosProdutoID = pPontosProdutoID;
END //
CREATE PROCEDURE tblPontosProduto_Insert(IN prefProduto BIGINT, IN pCredito INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblPontosProduto (refProduto, Credito, deleted, PC, UPD, USR)
  VALUES (prefProduto, pCredito, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblPontosProduto_InsertTable(IN prefProduto BIGINT, IN pCredito INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblPontosProduto (refProduto, Credito, deleted, PC, UPD, USR)
  VALUES (prefProduto, pCredito, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblPontosProduto_Update(IN pPontosProdutoID BIGINT, IN prefProduto BIGINT, IN pCredito INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblPontosProduto SET refProduto = prefProduto, Credito = pCredito, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE PontosProdutoID = pPontosProdutoID;
END //
CREATE PROCEDURE tblPontosProduto_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pPontosProdutoID BIGINT)
BEGIN
  UPDATE tblPontosProduto SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE PontosProdutoID = pPontosProdutoID;
END //
CREATE PROCEDURE tblPontosProduto_Purge(IN pPontosProdutoID BIGINT)
BEGIN
  DELETE FROM tblPontosProduto WHERE PontosProdutoID = pPontosProdutoID;
END //
CREATE PROCEDURE tblPontosProduto_SelectAll()
BEGIN
  SELECT * FROM tblPontosProduto WHERE deleted = 0;
END //
CREATE PROCEDURE tblPontosProduto_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblPontosProduto;
END //
CREATE PROCEDURE tblPontosProduto_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblPontosProduto WHERE UPD >= pUPD;
END //
DELIMITER ;
