-- tblDocumentoPrimavera: the table and the procedures of tblDocumentoPrimavera / tblDocumentoPrimaveraList<T> (pattern in 010_tblIva.sql): the documents sent to Primavera.
CREATE TABLE tblDocumentoPrimavera (
  DocumentoPrimaveraID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  refDocumento BIGINT NOT NULL DEFAULT 0,
  UltimaDataEnvioConfirmada DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UltimaDataEnvioTemporaria DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NOT NULL DEFAULT 0,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE PROCEDURE tblDocumentoPrimavera_Select(IN pID BIGINT)
BEGIN
  SELECT * FROM tblDocumentoPrimavera WHERE DocumentoPrimaveraID = pID AND deleted = 0;
END //
CREATE PROCEDURE tblDocumentoPrimavera_SelectIncludingDeleteds(IN pID BIGINT)
BEGIN
  SELECT * FROM tblDocumentoPrimavera WHERE DocumentoPrimaveraID = pID;
END //
CREATE PROCEDURE tblDocumentoPrimavera_Insert(IN prefDocumento BIGINT, IN pUltimaDataEnvioConfirmada DATETIME, IN pUltimaDataEnvioTemporaria DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblDocumentoPrimavera (refDocumento, UltimaDataEnvioConfirmada, UltimaDataEnvioTemporaria, deleted, PC, UPD, USR)
  VALUES (prefDocumento, pUltimaDataEnvioConfirmada, pUltimaDataEnvioTemporaria, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblDocumentoPrimavera_InsertTable(IN prefDocumento BIGINT, IN pUltimaDataEnvioConfirmada DATETIME, IN pUltimaDataEnvioTemporaria DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblDocumentoPrimavera (refDocumento, UltimaDataEnvioConfirmada, UltimaDataEnvioTemporaria, deleted, PC, UPD, USR)
  VALUES (prefDocumento, pUltimaDataEnvioConfirmada, pUltimaDataEnvioTemporaria, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblDocumentoPrimavera_Update(IN pID BIGINT, IN prefDocumento BIGINT, IN pUltimaDataEnvioConfirmada DATETIME, IN pUltimaDataEnvioTemporaria DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblDocumentoPrimavera SET refDocumento = prefDocumento, UltimaDataEnvioConfirmada = pUltimaDataEnvioConfirmada, UltimaDataEnvioTemporaria = pUltimaDataEnvioTemporaria, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE DocumentoPrimaveraID = pID;
END //
CREATE PROCEDURE tblDocumentoPrimavera_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pID BIGINT)
BEGIN
  UPDATE tblDocumentoPrimavera SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE DocumentoPrimaveraID = pID;
END //
CREATE PROCEDURE tblDocumentoPrimavera_Purge(IN pID BIGINT)
BEGIN
  DELETE FROM tblDocumentoPrimavera WHERE DocumentoPrimaveraID = pID;
END //
CREATE PROCEDURE tblDocumentoPrimavera_SelectAll()
BEGIN
  SELECT * FROM tblDocumentoPrimavera WHERE deleted = 0;
END //
CREATE PROCEDURE tblDocumentoPrimavera_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblDocumentoPrimavera;
END //
CREATE PROCEDURE tblDocumentoPrimavera_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblDocumentoPrimavera WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblDocumento_SelectToPrimaveraMais(IN p_Status INT)
BEGIN
  SELECT d.* FROM tblDocumento d WHERE d.deleted = 0 AND d.Status = p_Status
    AND NOT EXISTS (SELECT 1 FROM tblDocumentoPrimavera p WHERE p.refDocumento = d.DocumentoID AND p.deleted = 0)
  ORDER BY d.Data, d.DocumentoID;
END //
DELIMITER ;
