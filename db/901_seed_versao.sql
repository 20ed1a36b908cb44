-- The database's version (corVersao), which nothing else writes: the version the code names (QuabeLor.VersionInfo.Versao,
-- 3.1.67.56), as Versao and Revisao, which the About details give as "Versao.Revisao" (VersaoList.Get reads the last).
INSERT INTO corVersao (`Versao`, `Revisao`, `Data`) SELECT '3.1.67', '56', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM corVersao WHERE deleted = 0);
