-- VAT rates (tblIva): the table and the procedures of tblIva / tblIvaList<T> (006_QuabeLor/src/Data/Sige3/tblIva.cs).
-- Pattern for every tblX: procedure parameters are named p<Column> and come in the order of FillParametersInsert/Update
-- (a parameter named like a column would shadow it). Column types: long BIGINT, int INT (also `deleted`), bool
-- TINYINT(1), decimal DECIMAL(18,4), double DOUBLE, string VARCHAR(n) or TEXT, DateTime DATETIME, byte[] LONGBLOB;
-- references (refX, 0 sent as NULL by SetReference) BIGINT NULL. _Insert ends with SELECT CAST(LAST_INSERT_ID() AS SIGNED)
-- (a bare LAST_INSERT_ID() comes back unsigned, which DBEntityBase.Insert cannot read).
CREATE TABLE tblIva (
  IvaID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nome VARCHAR(50) NULL,
  Taxa DOUBLE NOT NULL DEFAULT 0,
  TipoCodigo INT NOT NULL DEFAULT 0,
  TipoLocal INT NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL,
  Codigo VARCHAR(20) NULL,
  Motivo TEXT NULL,
  MotivoCodigo VARCHAR(10) NULL
);

DELIMITER //
CREATE PROCEDURE tblIva_Select(IN pIvaID BIGINT)
BEGIN
  SELECT * FROM tblIva WHERE IvaID = pIvaID AND deleted = 0;
END //
CREATE PROCEDURE tblIva_SelectIncludingDeleteds(IN pIvaID BIGINT)
BEGIN
  SELECT * FROM tblIva WHERE IvaID = pIvaID;
END //
CREATE PROCEDURE tblIva_Insert(IN pNome VARCHAR(50), IN pTaxa DOUBLE, IN pTipoCodigo INT, IN pTipoLocal INT,
  IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT, IN pCodigo VARCHAR(20), IN pMotivo TEXT, IN pMotivoCodigo VARCHAR(10))
BEGIN
  INSERT INTO tblIva (Nome, Taxa, TipoCodigo, TipoLocal, deleted, PC, UPD, USR, Codigo, Motivo, MotivoCodigo)
  VALUES (pNome, pTaxa, pTipoCodigo, pTipoLocal, pdeleted, pPC, NOW(), pUSR, pCodigo, pMotivo, pMotivoCodigo);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblIva_InsertTable(IN pNome VARCHAR(50), IN pTaxa DOUBLE, IN pTipoCodigo INT, IN pTipoLocal INT,
  IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT, IN pCodigo VARCHAR(20), IN pMotivo TEXT, IN pMotivoCodigo VARCHAR(10))
BEGIN
  INSERT INTO tblIva (Nome, Taxa, TipoCodigo, TipoLocal, deleted, PC, UPD, USR, Codigo, Motivo, MotivoCodigo)
  VALUES (pNome, pTaxa, pTipoCodigo, pTipoLocal, pdeleted, pPC, NOW(), pUSR, pCodigo, pMotivo, pMotivoCodigo);
END //
CREATE PROCEDURE tblIva_Update(IN pIvaID BIGINT, IN pNome VARCHAR(50), IN pTaxa DOUBLE, IN pTipoCodigo INT,
  IN pTipoLocal INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT, IN pCodigo VARCHAR(20), IN pMotivo TEXT,
  IN pMotivoCodigo VARCHAR(10))
BEGIN
  UPDATE tblIva SET Nome = pNome, Taxa = pTaxa, TipoCodigo = pTipoCodigo, TipoLocal = pTipoLocal,
    deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR, Codigo = pCodigo, Motivo = pMotivo, MotivoCodigo = pMotivoCodigo
  WHERE IvaID = pIvaID;
END //
CREATE PROCEDURE tblIva_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pIvaID BIGINT)
BEGIN
  UPDATE tblIva SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE IvaID = pIvaID;
END //
CREATE PROCEDURE tblIva_Purge(IN pIvaID BIGINT)
BEGIN
  DELETE FROM tblIva WHERE IvaID = pIvaID;
END //
CREATE PROCEDURE tblIva_SelectAll()
BEGIN
  SELECT * FROM tblIva WHERE deleted = 0 ORDER BY Nome;
END //
CREATE PROCEDURE tblIva_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblIva ORDER BY Nome;
END //
CREATE PROCEDURE tblIva_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblIva WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblIva_SelectRowByTax(IN pTaxa DOUBLE)
BEGIN
  SELECT * FROM tblIva WHERE Taxa = pTaxa AND deleted = 0;
END //
CREATE PROCEDURE tblIva_SelectRowByTipoLocal(IN pTipoLocal INT)
BEGIN
  SELECT * FROM tblIva WHERE TipoLocal = pTipoLocal AND deleted = 0;
END //
DELIMITER ;
