-- tblPontosUtilizador: the table and the procedures of tblPontosUtilizador / tblPontosUtilizadorList<T> (pattern in 010_tblIva.sql).
CREATE TABLE tblPontosUtilizador (
  PontosUtilizadorID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  refUtilizador BIGINT NULL,
  Data DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Pontos INT NOT NULL DEFAULT 0,
  Descricao VARCHAR(255) NULL,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL,
  refDocumento BIGINT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE PROCEDURE tblPontosUtilizador_Select(IN pPontosUtilizadorID BIGINT)
BEGIN
  SELECT * FROM tblPontosUtilizador WHERE PontosUtilizadorID = pPontosUtilizadorID AND deleted = 0;
END //
CREATE PROCEDURE tblPontosUtilizador_SelectIncludingDeleteds(IN pPontosUtilizadorID BIGINT)
BEGIN
  SELECT * FROM tblPontosUtilizador WHERE PontosUtilizadorID = pPontosUtilizadorID;
END //
CREATE PROCEDURE tblPontosUtilizador_Insert(IN prefUtilizador BIGINT, IN pData DATETIME, IN pPontos INT, IN pDescricao VARCHAR(255), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT, IN prefDocumento BIGINT)
BEGIN
  INSERT INTO tblPontosUtilizador (refUtilizador, Data, Pontos, Descricao, deleted, PC, UPD, USR, refDocumento)
  VALUES (prefUtilizador, pData, pPontos, pDescricao, pdeleted, pPC, NOW(), pUSR, prefDocumento);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblPontosUtilizador_InsertTable(IN prefUtilizador BIGINT, IN pData DATETIME, IN pPontos INT, IN pDescricao VARCHAR(255), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT, IN prefDocumento BIGINT)
BEGIN
  INSERT INTO tblPontosUtilizador (refUtilizador, Data, Pontos, Descricao, deleted, PC, UPD, USR, refDocumento)
  VALUES (prefUtilizador, pData, pPontos, pDescricao, pdeleted, pPC, NOW(), pUSR, prefDocumento);
END //
CREATE PROCEDURE tblPontosUtilizador_Update(IN pPontosUtilizadorID BIGINT, IN prefUtilizador BIGINT, IN pData DATETIME, IN pPontos INT, IN pDescricao VARCHAR(255), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT, IN prefDocumento BIGINT)
BEGIN
  UPDATE tblPontosUtilizador SET refUtilizador = prefUtilizador, Data = pData, Pontos = pPontos, Descricao = pDescricao, deleted = pdeleted, PC = pPC, UPD = NOW(), USR = pUSR, refDocumento = prefDocumento
  WHERE PontosUtilizadorID = pPontosUtilizadorID;
END //
CREATE PROCEDURE tblPontosUtilizador_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pPontosUtilizadorID BIGINT)
BEGIN
  UPDATE tblPontosUtilizador SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE PontosUtilizadorID = pPontosUtilizadorID;
END //
CREATE PROCEDURE tblPontosUtilizador_Purge(IN pPontosUtilizadorID BIGINT)
BEGIN
  DELETE FROM tblPontosUtilizador WHERE PontosUtilizadorID = pPontosUtilizadorID;
END //
CREATE PROCEDURE tblPontosUtilizador_SelectAll()
BEGIN
  SELECT * FROM tblPontosUtilizador WHERE deleted = 0;
END //
CREATE PROCEDURE tblPontosUtilizador_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblPontosUtilizador;
END //
CREATE PROCEDURE tblPontosUtilizador_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblPontosUtilizador WHERE UPD >= pUPD;
END //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/Pontos).
DELIMITER //
CREATE PROCEDURE tblPontosUtilizador_SelectRowByUtilizador(IN pRefUtilizador BIGINT)
BEGIN
  SELECT * FROM tblPontosUtilizador WHERE refUtilizador = pRefUtilizador AND deleted = 0 ORDER BY Data;
END //
-- The balance of each user: one row per user, with the sum of the points and the last movement's id, date and user.
CREATE PROCEDURE tblPontosUtilizador_SelectRowListarPontos()
BEGIN
  SELECT MAX(PontosUtilizadorID) AS PontosUtilizadorID, refUtilizador, MAX(Data) AS Data,
    CAST(SUM(Pontos) AS SIGNED) AS Pontos, NULL AS Descricao, 0 AS deleted, NULL AS PC, MAX(UPD) AS UPD, NULL AS USR, 0 AS refDocumento
  FROM tblPontosUtilizador WHERE deleted = 0 GROUP BY refUtilizador;
END //
DELIMITER ;

-- Points a document gave (GetPontosOferta) and took (GetPontosDesconto), as INT: NULL when the document moved none.
DELIMITER //
CREATE PROCEDURE GetPontosOferta(IN p_Documento BIGINT) BEGIN DECLARE v INT; SELECT SUM(Pontos) INTO v FROM tblPontosUtilizador WHERE refDocumento = p_Documento AND Pontos > 0 AND deleted = 0; SELECT v; END //
CREATE PROCEDURE GetPontosDesconto(IN p_Documento BIGINT) BEGIN DECLARE v INT; SELECT SUM(Pontos) INTO v FROM tblPontosUtilizador WHERE refDocumento = p_Documento AND Pontos < 0 AND deleted = 0; SELECT v; END //
DELIMITER ;
