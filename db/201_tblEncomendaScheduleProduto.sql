-- tblEncomendaScheduleProduto: the table and the procedures of tblEncomendaScheduleProduto / tblEncomendaScheduleProdutoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblEncomendaScheduleProduto (
  EncomendaScheduleProdutoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  refEncomendaSchedule BIGINT NULL,
  refProduto BIGINT NULL,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblEncomendaScheduleProduto_Select(IN pEncomendaScheduleProdutoID BIGINT)
BEGIN
  SELECT * FROM tblEncomendaScheduleProduto WHERE EncomendaScheduleProdutoID = pEncomendaScheduleProdutoID AND deleted = 0;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_SelectIncludingDeleteds(IN pEncomendaScheduleProdutoID BIGINT)
BEGIN
  SELECT * FROM tblEncomendaScheduleProduto WHERE EncomendaScheduleProdutoID = pEncomendaScheduleProdutoID;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_Insert(IN prefEncomendaSchedule BIGINT, IN prefProduto BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEncomendaScheduleProduto (refEncomendaSchedule, refProduto, deleted, PC, UPD, USR)
  VALUES (prefEncomendaSchedule, prefProduto, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_InsertTable(IN prefEncomendaSchedule BIGINT, IN prefProduto BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEncomendaScheduleProduto (refEncomendaSchedule, refProduto, deleted, PC, UPD, USR)
  VALUES (prefEncomendaSchedule, prefProduto, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_Update(IN pEncomendaScheduleProdutoID BIGINT, IN prefEncomendaSchedule BIGINT, IN prefProduto BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblEncomendaScheduleProduto SET refEncomendaSchedule = prefEncomendaSchedule, refProduto = prefProduto, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE EncomendaScheduleProdutoID = pEncomendaScheduleProdutoID;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pEncomendaScheduleProdutoID BIGINT)
BEGIN
  UPDATE tblEncomendaScheduleProduto SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE EncomendaScheduleProdutoID = pEncomendaScheduleProdutoID;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_Purge(IN pEncomendaScheduleProdutoID BIGINT)
BEGIN
  DELETE FROM tblEncomendaScheduleProduto WHERE EncomendaScheduleProdutoID = pEncomendaScheduleProdutoID;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_SelectAll()
BEGIN
  SELECT * FROM tblEncomendaScheduleProduto WHERE deleted = 0;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblEncomendaScheduleProduto;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblEncomendaScheduleProduto WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblEncomendaScheduleProduto_SelectRowBySchedule(IN prefEncomendaSchedule BIGINT)
BEGIN
  SELECT * FROM tblEncomendaScheduleProduto WHERE refEncomendaSchedule = prefEncomendaSchedule AND deleted = 0;
END //
DELIMITER ;
