-- tblLevaProduto: the table and the procedures of tblLevaProduto / tblLevaProdutoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblLevaProduto (
  LevaProdutoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DocumentoID BIGINT NULL,
  LinhaID BIGINT NULL,
  refUtilizador BIGINT NULL,
  Descricao VARCHAR(255) NULL,
  QtdCompra DECIMAL(18,4) NOT NULL DEFAULT 0,
  PostoCompra VARCHAR(100) NULL,
  DataCompra DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PostoEntrega VARCHAR(100) NULL,
  DataEntrega DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblLevaProduto_Select(IN pLevaProdutoID BIGINT)
BEGIN
  SELECT * FROM tblLevaProduto WHERE LevaProdutoID = pLevaProdutoID AND deleted = 0;
END //
CREATE PROCEDURE tblLevaProduto_SelectIncludingDeleteds(IN pLevaProdutoID BIGINT)
BEGIN
  SELECT * FROM tblLevaProduto WHERE LevaProdutoID = pLevaProdutoID;
END //
CREATE PROCEDURE tblLevaProduto_Insert(IN pDocumentoID BIGINT, IN pLinhaID BIGINT, IN prefUtilizador BIGINT, IN pDescricao VARCHAR(255), IN pQtdCompra DECIMAL(18,4), IN pPostoCompra VARCHAR(100), IN pDataCompra DATETIME, IN pPostoEntrega VARCHAR(100), IN pDataEntrega DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblLevaProduto (DocumentoID, LinhaID, refUtilizador, Descricao, QtdCompra, PostoCompra, DataCompra, PostoEntrega, DataEntrega, deleted, PC, UPD, USR)
  VALUES (pDocumentoID, pLinhaID, prefUtilizador, pDescricao, pQtdCompra, pPostoCompra, pDataCompra, pPostoEntrega, pDataEntrega, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblLevaProduto_InsertTable(IN pDocumentoID BIGINT, IN pLinhaID BIGINT, IN prefUtilizador BIGINT, IN pDescricao VARCHAR(255), IN pQtdCompra DECIMAL(18,4), IN pPostoCompra VARCHAR(100), IN pDataCompra DATETIME, IN pPostoEntrega VARCHAR(100), IN pDataEntrega DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblLevaProduto (DocumentoID, LinhaID, refUtilizador, Descricao, QtdCompra, PostoCompra, DataCompra, PostoEntrega, DataEntrega, deleted, PC, UPD, USR)
  VALUES (pDocumentoID, pLinhaID, prefUtilizador, pDescricao, pQtdCompra, pPostoCompra, pDataCompra, pPostoEntrega, pDataEntrega, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblLevaProduto_Update(IN pLevaProdutoID BIGINT, IN pDocumentoID BIGINT, IN pLinhaID BIGINT, IN prefUtilizador BIGINT, IN pDescricao VARCHAR(255), IN pQtdCompra DECIMAL(18,4), IN pPostoCompra VARCHAR(100), IN pDataCompra DATETIME, IN pPostoEntrega VARCHAR(100), IN pDataEntrega DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblLevaProduto SET DocumentoID = pDocumentoID, LinhaID = pLinhaID, refUtilizador = prefUtilizador, Descricao = pDescricao, QtdCompra = pQtdCompra, PostoCompra = pPostoCompra, DataCompra = pDataCompra, PostoEntrega = pPostoEntrega, DataEntrega = pDataEntrega, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE LevaProdutoID = pLevaProdutoID;
END //
CREATE PROCEDURE tblLevaProduto_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pLevaProdutoID BIGINT)
BEGIN
  UPDATE tblLevaProduto SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE LevaProdutoID = pLevaProdutoID;
END //
CREATE PROCEDURE tblLevaProduto_Purge(IN pLevaProdutoID BIGINT)
BEGIN
  DELETE FROM tblLevaProduto WHERE LevaProdutoID = pLevaProdutoID;
END //
CREATE PROCEDURE tblLevaProduto_SelectAll()
BEGIN
  SELECT * FROM tblLevaProduto WHERE deleted = 0;
END //
CREATE PROCEDURE tblLevaProduto_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblLevaProduto;
END //
CREATE PROCEDURE tblLevaProduto_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblLevaProduto WHERE UPD >= pUPD;
END //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/Produtos/LevaProdutoList.cs): purchases between two dates.
DELIMITER //
CREATE PROCEDURE tblLevaProduto_SelectRowByDatas(IN pInicio DATETIME, IN pFim DATETIME)
BEGIN
  SELECT * FROM tblLevaProduto WHERE DataCompra BETWEEN pInicio AND pFim AND deleted = 0 ORDER BY DataCompra;
END //
CREATE PROCEDURE tblLevaProduto_SelectRowByDatasUtilizador(IN pInicio DATETIME, IN pFim DATETIME, IN pRefUtilizador BIGINT)
BEGIN
  SELECT * FROM tblLevaProduto WHERE DataCompra BETWEEN pInicio AND pFim AND refUtilizador = pRefUtilizador AND deleted = 0
  ORDER BY DataCompra;
END //
DELIMITER ;

-- The pick-ups of one document line (DocumentoLinha.EntregaIncrementalDetalhes).
DELIMITER //
CREATE PROCEDURE tblLevaProduto_SelectRowByLinha(IN pLinhaID BIGINT)
BEGIN
  SELECT * FROM tblLevaProduto WHERE LinhaID = pLinhaID AND deleted = 0 ORDER BY LevaProdutoID;
END //
DELIMITER ;
