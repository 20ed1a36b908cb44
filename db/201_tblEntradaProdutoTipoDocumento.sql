-- tblEntradaProdutoTipoDocumento: the table and the procedures of tblEntradaProdutoTipoDocumento / tblEntradaProdutoTipoDocumentoList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblEntradaProdutoTipoDocumento (
  EntradaProdutoTipoDocumentoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nome VARCHAR(255) NULL,
  Tipo INT NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_Select(IN pEntradaProdutoTipoDocumentoID BIGINT)
BEGIN
  SELECT * FROM tblEntradaProdutoTipoDocumento WHERE EntradaProdutoTipoDocumentoID = pEntradaProdutoTipoDocumentoID AND deleted = 0;
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_SelectIncludingDeleteds(IN pEntradaProdutoTipoDocumentoID BIGINT)
BEGIN
  SELECT * FROM tblEntradaProdutoTipoDocumento WHERE EntradaProdutoTipoDocumentoID = pEntradaProdutoTipoDocumentoID;
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_Insert(IN pNome VARCHAR(255), IN pTipo INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEntradaProdutoTipoDocumento (Nome, Tipo, deleted, PC, UPD, USR)
  VALUES (pNome, pTipo, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_InsertTable(IN pNome VARCHAR(255), IN pTipo INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblEntradaProdutoTipoDocumento (Nome, Tipo, deleted, PC, UPD, USR)
  VALUES (pNome, pTipo, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_Update(IN pEntradaProdutoTipoDocumentoID BIGINT, IN pNome VARCHAR(255), IN pTipo INT, IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblEntradaProdutoTipoDocumento SET Nome = pNome, Tipo = pTipo, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR
  WHERE EntradaProdutoTipoDocumentoID = pEntradaProdutoTipoDocumentoID;
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pEntradaProdutoTipoDocumentoID BIGINT)
BEGIN
  UPDATE tblEntradaProdutoTipoDocumento SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE EntradaProdutoTipoDocumentoID = pEntradaProdutoTipoDocumentoID;
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_Purge(IN pEntradaProdutoTipoDocumentoID BIGINT)
BEGIN
  DELETE FROM tblEntradaProdutoTipoDocumento WHERE EntradaProdutoTipoDocumentoID = pEntradaProdutoTipoDocumentoID;
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_SelectAll()
BEGIN
  SELECT * FROM tblEntradaProdutoTipoDocumento WHERE deleted = 0;
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblEntradaProdutoTipoDocumento;
END //
CREATE PROCEDURE tblEntradaProdutoTipoDocumento_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblEntradaProdutoTipoDocumento WHERE UPD >= pUPD;
END //
DELIMITER ;
