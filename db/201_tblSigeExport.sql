-- tblSigeExport: the table and the procedures of tblSigeExport / tblSigeExportList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblSigeExport (
  SigeExportID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Num INT NOT NULL DEFAULT 0,
  Data DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Tipo INT NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NOT NULL DEFAULT 0,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE PROCEDURE tblSigeExport_Select(IN pID BIGINT)
BEGIN
  SELECT * FROM tblSigeExport WHERE SigeExportID = pID AND deleted = 0;
END //
CREATE PROCEDURE tblSigeExport_SelectIncludingDeleteds(IN pID BIGINT)
BEGIN
  SELECT * FROM tblSigeExport WHERE SigeExportID = pID;
END //
CREATE PROCEDURE tblSigeExport_Insert(IN pNum INT, IN pData DATETIME, IN pTipo INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblSigeExport (Num, Data, Tipo, deleted, PC, UPD, USR)
  VALUES (pNum, pData, pTipo, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblSigeExport_InsertTable(IN pNum INT, IN pData DATETIME, IN pTipo INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblSigeExport (Num, Data, Tipo, deleted, PC, UPD, USR)
  VALUES (pNum, pData, pTipo, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblSigeExport_Update(IN pID BIGINT, IN pNum INT, IN pData DATETIME, IN pTipo INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblSigeExport SET Num = pNum, Data = pData, Tipo = pTipo, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE SigeExportID = pID;
END //
CREATE PROCEDURE tblSigeExport_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pID BIGINT)
BEGIN
  UPDATE tblSigeExport SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE SigeExportID = pID;
END //
CREATE PROCEDURE tblSigeExport_Purge(IN pID BIGINT)
BEGIN
  DELETE FROM tblSigeExport WHERE SigeExportID = pID;
END //
CREATE PROCEDURE tblSigeExport_SelectAll()
BEGIN
  SELECT * FROM tblSigeExport WHERE deleted = 0;
END //
CREATE PROCEDURE tblSigeExport_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblSigeExport;
END //
CREATE PROCEDURE tblSigeExport_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblSigeExport WHERE UPD >= pUPD;
END //
DELIMITER ;
