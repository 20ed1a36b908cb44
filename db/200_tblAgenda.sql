-- Time slots of the scheduled integrations (tblAgenda): the table and the procedures of tblAgenda / tblAgendaList<T>
-- (pattern in 010_tblIva.sql). Tipo is QuabeLor.Business.Agenda.AgendaTipos.
CREATE TABLE tblAgenda (
  AgendaID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Tipo INT NOT NULL DEFAULT 0,
  HoraLeitura DATETIME NOT NULL DEFAULT '2000-01-01 00:00:00',
  HoraLeituraF DATETIME NOT NULL DEFAULT '2000-01-01 00:00:00',
  Dia INT NOT NULL DEFAULT 0,
  Mensal TINYINT(1) NOT NULL DEFAULT 0,
  Seg TINYINT(1) NOT NULL DEFAULT 0,
  Ter TINYINT(1) NOT NULL DEFAULT 0,
  Qua TINYINT(1) NOT NULL DEFAULT 0,
  Qui TINYINT(1) NOT NULL DEFAULT 0,
  Sex TINYINT(1) NOT NULL DEFAULT 0,
  Sab TINYINT(1) NOT NULL DEFAULT 0,
  Dom TINYINT(1) NOT NULL DEFAULT 0,
  deleted INT NOT NULL DEFAULT 0,
  PC BIGINT NULL,
  UPD DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  USR BIGINT NULL
);

DELIMITER //
CREATE PROCEDURE tblAgenda_Select(IN pAgendaID BIGINT)
BEGIN
  SELECT * FROM tblAgenda WHERE AgendaID = pAgendaID AND deleted = 0;
END //
CREATE PROCEDURE tblAgenda_SelectIncludingDeleteds(IN pAgendaID BIGINT)
BEGIN
  SELECT * FROM tblAgenda WHERE AgendaID = pAgendaID;
END //
CREATE PROCEDURE tblAgenda_Insert(IN pTipo INT, IN pHoraLeitura DATETIME, IN pHoraLeituraF DATETIME, IN pDia INT,
  IN pMensal TINYINT(1), IN pSeg TINYINT(1), IN pTer TINYINT(1), IN pQua TINYINT(1), IN pQui TINYINT(1), IN pSex TINYINT(1),
  IN pSab TINYINT(1), IN pDom TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblAgenda (Tipo, HoraLeitura, HoraLeituraF, Dia, Mensal, Seg, Ter, Qua, Qui, Sex, Sab, Dom, deleted, PC, UPD, USR)
  VALUES (pTipo, pHoraLeitura, pHoraLeituraF, pDia, pMensal, pSeg, pTer, pQua, pQui, pSex, pSab, pDom, pdeleted, pPC, NOW(), pUSR);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
CREATE PROCEDURE tblAgenda_InsertTable(IN pTipo INT, IN pHoraLeitura DATETIME, IN pHoraLeituraF DATETIME, IN pDia INT,
  IN pMensal TINYINT(1), IN pSeg TINYINT(1), IN pTer TINYINT(1), IN pQua TINYINT(1), IN pQui TINYINT(1), IN pSex TINYINT(1),
  IN pSab TINYINT(1), IN pDom TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  INSERT INTO tblAgenda (Tipo, HoraLeitura, HoraLeituraF, Dia, Mensal, Seg, Ter, Qua, Qui, Sex, Sab, Dom, deleted, PC, UPD, USR)
  VALUES (pTipo, pHoraLeitura, pHoraLeituraF, pDia, pMensal, pSeg, pTer, pQua, pQui, pSex, pSab, pDom, pdeleted, pPC, NOW(), pUSR);
END //
CREATE PROCEDURE tblAgenda_Update(IN pAgendaID BIGINT, IN pTipo INT, IN pHoraLeitura DATETIME, IN pHoraLeituraF DATETIME,
  IN pDia INT, IN pMensal TINYINT(1), IN pSeg TINYINT(1), IN pTer TINYINT(1), IN pQua TINYINT(1), IN pQui TINYINT(1),
  IN pSex TINYINT(1), IN pSab TINYINT(1), IN pDom TINYINT(1), IN pdeleted INT, IN pPC BIGINT, IN pUSR BIGINT)
BEGIN
  UPDATE tblAgenda SET Tipo = pTipo, HoraLeitura = pHoraLeitura, HoraLeituraF = pHoraLeituraF, Dia = pDia, Mensal = pMensal,
    Seg = pSeg, Ter = pTer, Qua = pQua, Qui = pQui, Sex = pSex, Sab = pSab, Dom = pDom, deleted = pdeleted, PC = pPC,
    UPD = NOW(), USR = pUSR
  WHERE AgendaID = pAgendaID;
END //
CREATE PROCEDURE tblAgenda_Delete(IN pPC BIGINT, IN pUSR BIGINT, IN pAgendaID BIGINT)
BEGIN
  UPDATE tblAgenda SET deleted = 1, PC = pPC, USR = pUSR, UPD = NOW() WHERE AgendaID = pAgendaID;
END //
CREATE PROCEDURE tblAgenda_Purge(IN pAgendaID BIGINT)
BEGIN
  DELETE FROM tblAgenda WHERE AgendaID = pAgendaID;
END //
CREATE PROCEDURE tblAgenda_SelectAll()
BEGIN
  SELECT * FROM tblAgenda WHERE deleted = 0 ORDER BY Tipo, HoraLeitura;
END //
CREATE PROCEDURE tblAgenda_SelectAllIncludingDeleteds()
BEGIN
  SELECT * FROM tblAgenda ORDER BY Tipo, HoraLeitura;
END //
CREATE PROCEDURE tblAgenda_GetUpdates(IN pUPD DATETIME)
BEGIN
  SELECT * FROM tblAgenda WHERE UPD >= pUPD;
END //
CREATE PROCEDURE tblAgenda_SelectByTipo(IN pTipo INT)
BEGIN
  SELECT * FROM tblAgenda WHERE Tipo = pTipo AND deleted = 0 ORDER BY HoraLeitura;
END //
DELIMITER ;
