-- Start-up rows of the SIGE3 Gestor: this computer as a posto (named as the machine, @@hostname, which is what the
-- Gestor reads), the Gestor application (AplicacaoTipos.Gestor = 1) and the Gestor registered on that posto.
INSERT INTO corAplicacao (`Nome`, `Tipo`) SELECT 'SIGE3 Gestor', 1 FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM corAplicacao WHERE `Tipo` = 1 AND deleted = 0);
INSERT INTO corPosto (`Nome`, `Descricao`, `IP`) SELECT @@hostname, 'Posto do Gestor', '127.0.0.1' FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM corPosto WHERE `Nome` = @@hostname AND deleted = 0);
INSERT INTO corPostoAplicacao (`refAplicacao`, `refPosto`)
  SELECT a.AplicacaoID, p.PostoID FROM corAplicacao a, corPosto p
  WHERE a.`Tipo` = 1 AND a.deleted = 0 AND p.`Nome` = @@hostname AND p.deleted = 0
    AND NOT EXISTS (SELECT 1 FROM corPostoAplicacao x WHERE x.refAplicacao = a.AplicacaoID AND x.refPosto = p.PostoID AND x.deleted = 0);
-- The school year in force (1 September to 31 August around today), which the Gestor's tree and lists work in.
INSERT INTO tblAnoLectivo (`Nome`, `Inicio`, `Fim`, `Ano`, `Activo`)
  SELECT CONCAT(y, '/', y + 1), MAKEDATE(y, 1) + INTERVAL 8 MONTH, MAKEDATE(y + 1, 1) + INTERVAL 8 MONTH - INTERVAL 1 SECOND, y, 1
  FROM (SELECT YEAR(CURDATE()) - (MONTH(CURDATE()) < 9) AS y) a
  WHERE NOT EXISTS (SELECT 1 FROM tblAnoLectivo WHERE `Activo` <> 0 AND deleted = 0);
-- One escalão, which the users' record preselects for a user without one (it takes the first when no default is set).
INSERT INTO tblEscaloes (`Nome`) SELECT 'Sem escalão' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM tblEscaloes WHERE deleted = 0);
