-- tblRegistoAtendimento: the table and the procedures of tblRegistoAtendimento / tblRegistoAtendimentoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblRegistoAtendimento (
  RegistoAtendimentoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Numero INT NOT NULL DEFAULT 0,
  DataRegisto DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  refUtilizador BIGINT NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NOT NULL DEFAULT 0,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE PROCEDURE tblRegistoAtendimento_Select(IN pID BIGINT)
BEGIN
  SELECT * FROM tblRegistoAtendimento WHERE RegistoAtendimentoID = pID AND deleted = 0;
END //
CREATE PROCEDURE tblRegistoAtendimento_SelectIncludingDeleteds(IN pID BIGINT)
BEGIN
  SELECT * FROM tblRegistoAtendimento WHERE RegistoAtendimentoID = pID;
END //
CREATE PROCEDURE tblRegistoAtendimento_Insert(IN pNumero INT, IN pDataRegisto DATETIME, IN prefUtilizador BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblRegistoAtendimento (Numero, DataRegisto, refUtilizador, deleted, PC, UPD, USR)
  VALUES (pNumero, pDataRegisto, prefUtilizador, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblRegistoAtendimento_InsertTable(IN pNumero INT, IN pDataRegisto DATETIME, IN prefUtilizador BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblRegistoAtendimento (Numero, DataRegisto, refUtilizador, deleted, PC, UPD, USR)
  VALUES (pNumero, pDataRegisto, prefUtilizador, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblRegistoAtendimento_Update(IN pID BIGINT, IN pNumero INT, IN pDataRegisto DATETIME, IN prefUtilizador BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblRegistoAtendimento SET Numero = pNumero, DataRegisto = pDataRegisto, refUtilizador = prefUtilizador, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE RegistoAtendimentoID = pID;
END //
CREATE PROCEDURE tblRegistoAtendimento_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pID BIGINT)
BEGIN
  UPDATE tblRegistoAtendimento SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE RegistoAtendimentoID = pID;
END //
CREATE PROCEDURE tblRegistoAtendimento_Purge(IN pID BIGINT)
BEGIN
  DELETE FROM tblRegistoAtendimento WHERE RegistoAtendimentoID = pID;
END //
CREATE PROCEDURE tblRegistoAtendimento_SelectAll()
BEGIN
  SELECT * FROM tblRegistoAtendimento WHERE deleted = 0;
END //
CREATE PROCEDURE tblRegistoAtendimento_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblRegistoAtendimento;
END //
CREATE PROCEDURE tblRegistoAtendimento_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblRegistoAtendimento WHERE UPD >= pUPD;
END //
DELIMITER ;
