-- tblEncomendaScheduleEscalao: the table and the procedures of tblEncomendaScheduleEscalao / tblEncomendaScheduleEscalaoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblEncomendaScheduleEscalao (
  EncomendaScheduleEscalaoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  refEncomendaScheduleProduto BIGINT NULL,
  refEscalao BIGINT NULL,
  Preco DECIMAL(18,4) NOT NULL DEFAULT 0,
  NeedReuqrimento TINYINT(1) NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblEncomendaScheduleEscalao_Select(IN pEncomendaScheduleEscalaoID BIGINT)
BEGIN
  SELECT * FROM tblEncomendaScheduleEscalao WHERE EncomendaScheduleEscalaoID = pEncomendaScheduleEscalaoID AND deleted = 0;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_SelectIncludingDeleteds(IN pEncomendaScheduleEscalaoID BIGINT)
BEGIN
  SELECT * FROM tblEncomendaScheduleEscalao WHERE EncomendaScheduleEscalaoID = pEncomendaScheduleEscalaoID;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_Insert(IN prefEncomendaScheduleProduto BIGINT, IN prefEscalao BIGINT, IN pPreco DECIMAL(18,4), IN pNeedReuqrimento TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEncomendaScheduleEscalao (refEncomendaScheduleProduto, refEscalao, Preco, NeedReuqrimento, deleted, PC, UPD, USR)
  VALUES (prefEncomendaScheduleProduto, prefEscalao, pPreco, pNeedReuqrimento, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_InsertTable(IN prefEncomendaScheduleProduto BIGINT, IN prefEscalao BIGINT, IN pPreco DECIMAL(18,4), IN pNeedReuqrimento TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEncomendaScheduleEscalao (refEncomendaScheduleProduto, refEscalao, Preco, NeedReuqrimento, deleted, PC, UPD, USR)
  VALUES (prefEncomendaScheduleProduto, prefEscalao, pPreco, pNeedReuqrimento, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_Update(IN pEncomendaScheduleEscalaoID BIGINT, IN prefEncomendaScheduleProduto BIGINT, IN prefEscalao BIGINT, IN pPreco DECIMAL(18,4), IN pNeedReuqrimento TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblEncomendaScheduleEscalao SET refEncomendaScheduleProduto = prefEncomendaScheduleProduto, refEscalao = prefEscalao, Preco = pPreco, NeedReuqrimento = pNeedReuqrimento, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE EncomendaScheduleEscalaoID = pEncomendaScheduleEscalaoID;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pEncomendaScheduleEscalaoID BIGINT)
BEGIN
  UPDATE tblEncomendaScheduleEscalao SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE EncomendaScheduleEscalaoID = pEncomendaScheduleEscalaoID;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_Purge(IN pEncomendaScheduleEscalaoID BIGINT)
BEGIN
  DELETE FROM tblEncomendaScheduleEscalao WHERE EncomendaScheduleEscalaoID = pEncomendaScheduleEscalaoID;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_SelectAll()
BEGIN
  SELECT * FROM tblEncomendaScheduleEscalao WHERE deleted = 0;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblEncomendaScheduleEscalao;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblEncomendaScheduleEscalao WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblEncomendaScheduleEscalao_SelectRowByScheduleProduto(IN prefEncomendaScheduleProduto BIGINT)
BEGIN
  SELECT * FROM tblEncomendaScheduleEscalao WHERE refEncomendaScheduleProduto = prefEncomendaScheduleProduto AND deleted = 0;
END //
DELIMITER ;
