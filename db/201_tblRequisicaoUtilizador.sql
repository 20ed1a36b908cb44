-- tblRequisicaoUtilizador: the table and the procedures of tblRequisicaoUtilizador / tblRequisicaoUtilizadorList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblRequisicaoUtilizador (
  RequisicaoUtilizadorID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  refRequisicao BIGINT NULL,
  refUtilizador BIGINT NULL,
  DataPedido DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Pronta TINYINT(1) NOT NULL DEFAULT 0,
  Entregue TINYINT(1) NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblRequisicaoUtilizador_Select(IN pRequisicaoUtilizadorID BIGINT)
BEGIN
  SELECT * FROM tblRequisicaoUtilizador WHERE RequisicaoUtilizadorID = pRequisicaoUtilizadorID AND deleted = 0;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_SelectIncludingDeleteds(IN pRequisicaoUtilizadorID BIGINT)
BEGIN
  SELECT * FROM tblRequisicaoUtilizador WHERE RequisicaoUtilizadorID = pRequisicaoUtilizadorID;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_Insert(IN prefRequisicao BIGINT, IN prefUtilizador BIGINT, IN pDataPedido DATETIME, IN pPronta TINYINT(1), IN pEntregue TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblRequisicaoUtilizador (refRequisicao, refUtilizador, DataPedido, Pronta, Entregue, deleted, PC, UPD, USR)
  VALUES (prefRequisicao, prefUtilizador, pDataPedido, pPronta, pEntregue, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblRequisicaoUtilizador_InsertTable(IN prefRequisicao BIGINT, IN prefUtilizador BIGINT, IN pDataPedido DATETIME, IN pPronta TINYINT(1), IN pEntregue TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblRequisicaoUtilizador (refRequisicao, refUtilizador, DataPedido, Pronta, Entregue, deleted, PC, UPD, USR)
  VALUES (prefRequisicao, prefUtilizador, pDataPedido, pPronta, pEntregue, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblRequisicaoUtilizador_Update(IN pRequisicaoUtilizadorID BIGINT, IN prefRequisicao BIGINT, IN prefUtilizador BIGINT, IN pDataPedido DATETIME, IN pPronta TINYINT(1), IN pEntregue TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblRequisicaoUtilizador SET refRequisicao = prefRequisicao, refUtilizador = prefUtilizador, DataPedido = pDataPedido, Pronta = pPronta, Entregue = pEntregue, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE RequisicaoUtilizadorID = pRequisicaoUtilizadorID;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pRequisicaoUtilizadorID BIGINT)
BEGIN
  UPDATE tblRequisicaoUtilizador SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE RequisicaoUtilizadorID = pRequisicaoUtilizadorID;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_Purge(IN pRequisicaoUtilizadorID BIGINT)
BEGIN
  DELETE FROM tblRequisicaoUtilizador WHERE RequisicaoUtilizadorID = pRequisicaoUtilizadorID;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_SelectAll()
BEGIN
  SELECT * FROM tblRequisicaoUtilizador WHERE deleted = 0;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblRequisicaoUtilizador;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblRequisicaoUtilizador WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblRequisicaoUtilizador_SelectRowByRequisicao(IN prefRequisicao BIGINT)
BEGIN
  SELECT * FROM tblRequisicaoUtilizador WHERE refRequisicao = prefRequisicao AND deleted = 0;
END //
DELIMITER ;
