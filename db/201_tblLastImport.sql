-- tblLastImport: the table and the procedures of tblLastImport / tblLastImportList<T> (pattern in 010_tblIva.sql): when an integration last ran;
-- record 1: the users sent to Primavera, 2: its clients (both rows are kept from the start).
CREATE TABLE tblLastImport (
  LastImportID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Data DATETIME NOT NULL DEFAULT '2000-01-01',
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NOT NULL DEFAULT 0,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE PROCEDURE tblLastImport_Select(IN pID BIGINT)
BEGIN
  SELECT * FROM tblLastImport WHERE LastImportID = pID AND deleted = 0;
END //
CREATE PROCEDURE tblLastImport_SelectIncludingDeleteds(IN pID BIGINT)
BEGIN
  SELECT * FROM tblLastImport WHERE LastImportID = pID;
END //
CREATE PROCEDURE tblLastImport_Insert(IN pData DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblLastImport (Data, deleted, PC, UPD, USR)
  VALUES (pData, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblLastImport_InsertTable(IN pData DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblLastImport (Data, deleted, PC, UPD, USR)
  VALUES (pData, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblLastImport_Update(IN pID BIGINT, IN pData DATETIME, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblLastImport SET Data = pData, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE LastImportID = pID;
END //
CREATE PROCEDURE tblLastImport_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pID BIGINT)
BEGIN
  UPDATE tblLastImport SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE LastImportID = pID;
END //
CREATE PROCEDURE tblLastImport_Purge(IN pID BIGINT)
BEGIN
  DELETE FROM tblLastImport WHERE LastImportID = pID;
END //
CREATE PROCEDURE tblLastImport_SelectAll()
BEGIN
  SELECT * FROM tblLastImport WHERE deleted = 0;
END //
CREATE PROCEDURE tblLastImport_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblLastImport;
END //
CREATE PROCEDURE tblLastImport_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblLastImport WHERE UPD >= pUPD;
END //
DELIMITER ;

INSERT INTO tblLastImport (LastImportID, Data) VALUES (1, '2000-01-01'), (2, '2000-01-01');
