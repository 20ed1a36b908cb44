-- Districts (tblDistrito): the table and the procedures of tblDistrito / tblDistritoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblDistrito (
  DistritoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Descricao VARCHAR(100) NULL,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblDistrito_Select(IN pDistritoID BIGINT)
BEGIN
  SELECT * FROM tblDistrito WHERE DistritoID = pDistritoID AND deleted = 0;
END //
CREATE PROCEDURE tblDistrito_SelectIncludingDeleteds(IN pDistritoID BIGINT)
BEGIN
  SELECT * FROM tblDistrito WHERE DistritoID = pDistritoID;
END //
CREATE PROCEDURE tblDistrito_Insert(IN pDescricao VARCHAR(100), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblDistrito (Descricao, deleted, PC, UPD, USR) VALUES (pDescricao, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblDistrito_InsertTable(IN pDescricao VARCHAR(100), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblDistrito (Descricao, deleted, PC, UPD, USR) VALUES (pDescricao, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblDistrito_Update(IN pDistritoID BIGINT, IN pDescricao VARCHAR(100), IN pdeleted INT, IN pPC BIGINT,
  IN pUSR BIGINT)
BEGIN
  UPDATE tblDistrito SET Descricao = pDescricao, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE DistritoID = pDistritoID;
END //
CREATE PROCEDURE tblDistrito_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pDistritoID BIGINT)
BEGIN
  UPDATE tblDistrito SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE DistritoID = pDistritoID;
END //
CREATE PROCEDURE tblDistrito_Purge(IN pDistritoID BIGINT)
BEGIN
  DELETE FROM tblDistrito WHERE DistritoID = pDistritoID;
END //
CREATE PROCEDURE tblDistrito_SelectAll()
BEGIN
  SELECT * FROM tblDistrito WHERE deleted = 0 ORDER BY Descricao;
END //
CREATE PROCEDURE tblDistrito_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblDistrito ORDER BY Descricao;
END //
CREATE PROCEDURE tblDistrito_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblDistrito WHERE UPD >= pUPD;
END //
DELIMITER ;
