-- tblEncomendaSchedule: the table and the procedures of tblEncomendaSchedule / tblEncomendaScheduleList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblEncomendaSchedule (
  EncomendaScheduleID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nome VARCHAR(255) NULL,
  Inicio DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Fim DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Activo TINYINT(1) NOT NULL DEFAULT 0,
  Entregar TINYINT(1) NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblEncomendaSchedule_Select(IN pEncomendaScheduleID BIGINT)
BEGIN
  SELECT * FROM tblEncomendaSchedule WHERE EncomendaScheduleID = pEncomendaScheduleID AND deleted = 0;
END //
CREATE PROCEDURE tblEncomendaSchedule_SelectIncludingDeleteds(IN pEncomendaScheduleID BIGINT)
BEGIN
  SELECT * FROM tblEncomendaSchedule WHERE EncomendaScheduleID = pEncomendaScheduleID;
END //
CREATE PROCEDURE tblEncomendaSchedule_Insert(IN pNome VARCHAR(255), IN pInicio DATETIME, IN pFim DATETIME, IN pActivo TINYINT(1), IN pEntregar TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEncomendaSchedule (Nome, Inicio, Fim, Activo, Entregar, deleted, PC, UPD, USR)
  VALUES (pNome, pInicio, pFim, pActivo, pEntregar, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblEncomendaSchedule_InsertTable(IN pNome VARCHAR(255), IN pInicio DATETIME, IN pFim DATETIME, IN pActivo TINYINT(1), IN pEntregar TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEncomendaSchedule (Nome, Inicio, Fim, Activo, Entregar, deleted, PC, UPD, USR)
  VALUES (pNome, pInicio, pFim, pActivo, pEntregar, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblEncomendaSchedule_Update(IN pEncomendaScheduleID BIGINT, IN pNome VARCHAR(255), IN pInicio DATETIME, IN pFim DATETIME, IN pActivo TINYINT(1), IN pEntregar TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblEncomendaSchedule SET Nome = pNome, Inicio = pInicio, Fim = pFim, Activo = pActivo, Entregar = pEntregar, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE EncomendaScheduleID = pEncomendaScheduleID;
END //
CREATE PROCEDURE tblEncomendaSchedule_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pEncomendaScheduleID BIGINT)
BEGIN
  UPDATE tblEncomendaSchedule SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE EncomendaScheduleID = pEncomendaScheduleID;
END //
CREATE PROCEDURE tblEncomendaSchedule_Purge(IN pEncomendaScheduleID BIGINT)
BEGIN
  DELETE FROM tblEncomendaSchedule WHERE EncomendaScheduleID = pEncomendaScheduleID;
END //
CREATE PROCEDURE tblEncomendaSchedule_SelectAll()
BEGIN
  SELECT * FROM tblEncomendaSchedule WHERE deleted = 0;
END //
CREATE PROCEDURE tblEncomendaSchedule_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblEncomendaSchedule;
END //
CREATE PROCEDURE tblEncomendaSchedule_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblEncomendaSchedule WHERE UPD >= pUPD;
END //
DELIMITER ;
