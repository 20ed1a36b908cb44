-- tblSubstituicaoPlano: the table and the procedures of tblSubstituicaoPlano / tblSubstituicaoPlanoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblSubstituicaoPlano (
  SubstituicaoPlanoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  refPlanoOrigem BIGINT NULL,
  refPlanoDestino BIGINT NULL,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblSubstituicaoPlano_Select(IN pSubstituicaoPlanoID BIGINT)
BEGIN
  SELECT * FROM tblSubstituicaoPlano WHERE SubstituicaoPlanoID = pSubstituicaoPlanoID AND deleted = 0;
END //
CREATE PROCEDURE tblSubstituicaoPlano_SelectIncludingDeleteds(IN pSubstituicaoPlanoID BIGINT)
BEGIN
  SELECT * FROM tblSubstituicaoPlano WHERE SubstituicaoPlanoID = pSubstituicaoPlanoID;
END //
CREATE PROCEDURE tblSubstituicaoPlano_Insert(IN prefPlanoOrigem BIGINT, IN prefPlanoDestino BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblSubstituicaoPlano (refPlanoOrigem, refPlanoDestino, deleted, PC, UPD, USR)
  VALUES (prefPlanoOrigem, prefPlanoDestino, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblSubstituicaoPlano_InsertTable(IN prefPlanoOrigem BIGINT, IN prefPlanoDestino BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblSubstituicaoPlano (refPlanoOrigem, refPlanoDestino, deleted, PC, UPD, USR)
  VALUES (prefPlanoOrigem, prefPlanoDestino, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblSubstituicaoPlano_Update(IN pSubstituicaoPlanoID BIGINT, IN prefPlanoOrigem BIGINT, IN prefPlanoDestino BIGINT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblSubstituicaoPlano SET refPlanoOrigem = prefPlanoOrigem, refPlanoDestino = prefPlanoDestino, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE SubstituicaoPlanoID = pSubstituicaoPlanoID;
END //
CREATE PROCEDURE tblSubstituicaoPlano_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pSubstituicaoPlanoID BIGINT)
BEGIN
  UPDATE tblSubstituicaoPlano SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE SubstituicaoPlanoID = pSubstituicaoPlanoID;
END //
CREATE PROCEDURE tblSubstituicaoPlano_Purge(IN pSubstituicaoPlanoID BIGINT)
BEGIN
  DELETE FROM tblSubstituicaoPlano WHERE SubstituicaoPlanoID = pSubstituicaoPlanoID;
END //
CREATE PROCEDURE tblSubstituicaoPlano_SelectAll()
BEGIN
  SELECT * FROM tblSubstituicaoPlano WHERE deleted = 0;
END //
CREATE PROCEDURE tblSubstituicaoPlano_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblSubstituicaoPlano;
END //
CREATE PROCEDURE tblSubstituicaoPlano_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblSubstituicaoPlano WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblSubstituicaoPlano_SelectRowByOrigem(IN pRefPlanoOrigem BIGINT)
BEGIN
  SELECT * FROM tblSubstituicaoPlano WHERE refPlanoOrigem = pRefPlanoOrigem AND deleted = 0;
END //
DELIMITER ;
