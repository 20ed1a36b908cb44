-- Code tables (tblTabelaCodigo): a numeric code given to one entity (refID) of the table NomeTabela; procedures of
-- tblTabelaCodigo / tblTabelaCodigoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblTabelaCodigo (
  TabelaCodigoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NomeTabela VARCHAR(100) NULL,
  refID BIGINT NULL,
  Codigo VARCHAR(50) NULL,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblTabelaCodigo_Select(IN pTabelaCodigoID BIGINT)
BEGIN
  SELECT * FROM tblTabelaCodigo WHERE TabelaCodigoID = pTabelaCodigoID AND deleted = 0;
END //
CREATE PROCEDURE tblTabelaCodigo_SelectIncludingDeleteds(IN pTabelaCodigoID BIGINT)
BEGIN
  SELECT * FROM tblTabelaCodigo WHERE TabelaCodigoID = pTabelaCodigoID;
END //
CREATE PROCEDURE tblTabelaCodigo_Insert(IN pNomeTabela VARCHAR(100), IN prefID BIGINT, IN pCodigo VARCHAR(50),
  IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblTabelaCodigo (NomeTabela, refID, Codigo, deleted, PC, UPD, USR)
  VALUES (pNomeTabela, prefID, pCodigo, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblTabelaCodigo_InsertTable(IN pNomeTabela VARCHAR(100), IN prefID BIGINT, IN pCodigo VARCHAR(50),
  IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblTabelaCodigo (NomeTabela, refID, Codigo, deleted, PC, UPD, USR)
  VALUES (pNomeTabela, prefID, pCodigo, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblTabelaCodigo_Update(IN pTabelaCodigoID BIGINT, IN pNomeTabela VARCHAR(100), IN prefID BIGINT,
  IN pCodigo VARCHAR(50), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblTabelaCodigo SET NomeTabela = pNomeTabela, refID = prefID, Codigo = pCodigo, deleted = pdeleted, PC = pPC,
    UPD = NOW(), USR = pUSR
  WHERE TabelaCodigoID = pTabelaCodigoID;
END //
CREATE PROCEDURE tblTabelaCodigo_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pTabelaCodigoID BIGINT)
BEGIN
  UPDATE tblTabelaCodigo SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE TabelaCodigoID = pTabelaCodigoID;
END //
CREATE PROCEDURE tblTabelaCodigo_Purge(IN pTabelaCodigoID BIGINT)
BEGIN
  DELETE FROM tblTabelaCodigo WHERE TabelaCodigoID = pTabelaCodigoID;
END //
CREATE PROCEDURE tblTabelaCodigo_SelectAll()
BEGIN
  SELECT * FROM tblTabelaCodigo WHERE deleted = 0;
END //
CREATE PROCEDURE tblTabelaCodigo_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblTabelaCodigo;
END //
CREATE PROCEDURE tblTabelaCodigo_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblTabelaCodigo WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblTabelaCodigo_SelectByNomeTabela(IN pNomeTabela VARCHAR(100))
BEGIN
  SELECT * FROM tblTabelaCodigo WHERE NomeTabela = pNomeTabela AND deleted = 0;
END //
DELIMITER ;
