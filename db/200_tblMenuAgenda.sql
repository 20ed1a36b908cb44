-- tblMenuAgenda: a menu served on a day and period (rule, booking limit, canteens; refMenuAgenda: the agenda whose extra dates gave it) (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenuAgenda (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMenu` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refRegra` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `TodosRefeitorios` TINYINT(1) NOT NULL DEFAULT 0,
  `LimiteAtivo` TINYINT(1) NOT NULL DEFAULT 0,
  `Limite` INT NOT NULL DEFAULT 0,
  `refMenuAgenda` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenuAgenda_Select(IN p_ID BIGINT) SELECT * FROM tblMenuAgenda WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenuAgenda_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenuAgenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgenda_SelectAll() SELECT * FROM tblMenuAgenda WHERE deleted = 0 //
CREATE PROCEDURE tblMenuAgenda_SelectAllIncludingDeleteds() SELECT * FROM tblMenuAgenda //
CREATE PROCEDURE tblMenuAgenda_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenuAgenda WHERE 1 = 1 //
CREATE PROCEDURE tblMenuAgenda_Insert(IN p_refMenu BIGINT, IN p_refPeriodo BIGINT, IN p_refRegra BIGINT, IN p_Data DATETIME(3), IN p_TodosRefeitorios TINYINT(1), IN p_LimiteAtivo TINYINT(1), IN p_Limite INT, IN p_refMenuAgenda BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuAgenda (`refMenu`, `refPeriodo`, `refRegra`, `Data`, `TodosRefeitorios`, `LimiteAtivo`, `Limite`, `refMenuAgenda`, `deleted`) VALUES (p_refMenu, p_refPeriodo, p_refRegra, p_Data, p_TodosRefeitorios, p_LimiteAtivo, p_Limite, p_refMenuAgenda, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuAgenda_InsertTable(IN p_refMenu BIGINT, IN p_refPeriodo BIGINT, IN p_refRegra BIGINT, IN p_Data DATETIME(3), IN p_TodosRefeitorios TINYINT(1), IN p_LimiteAtivo TINYINT(1), IN p_Limite INT, IN p_refMenuAgenda BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuAgenda (`refMenu`, `refPeriodo`, `refRegra`, `Data`, `TodosRefeitorios`, `LimiteAtivo`, `Limite`, `refMenuAgenda`, `deleted`) VALUES (p_refMenu, p_refPeriodo, p_refRegra, p_Data, p_TodosRefeitorios, p_LimiteAtivo, p_Limite, p_refMenuAgenda, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuAgenda_Update(IN p_ID BIGINT, IN p_refMenu BIGINT, IN p_refPeriodo BIGINT, IN p_refRegra BIGINT, IN p_Data DATETIME(3), IN p_TodosRefeitorios TINYINT(1), IN p_LimiteAtivo TINYINT(1), IN p_Limite INT, IN p_refMenuAgenda BIGINT, IN p_deleted INT) UPDATE tblMenuAgenda SET `refMenu` = p_refMenu, `refPeriodo` = p_refPeriodo, `refRegra` = p_refRegra, `Data` = p_Data, `TodosRefeitorios` = p_TodosRefeitorios, `LimiteAtivo` = p_LimiteAtivo, `Limite` = p_Limite, `refMenuAgenda` = p_refMenuAgenda, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgenda_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenuAgenda SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgenda_Purge(IN p_ID BIGINT) DELETE FROM tblMenuAgenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgenda_SelectRowByMenuAgenda(IN p_refMenuAgenda BIGINT) SELECT * FROM tblMenuAgenda WHERE deleted = 0 AND `refMenuAgenda` = p_refMenuAgenda ORDER BY ID //
CREATE PROCEDURE tblMenuAgenda_SelectByDataProdutoPeriodoRefeitorio(IN p_Data DATETIME(3), IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_refRefeitorio BIGINT) SELECT a.* FROM tblMenuAgenda a JOIN tblMenu m ON m.`ID` = a.`refMenu` WHERE a.deleted = 0 AND DATE(a.`Data`) = DATE(p_Data) AND m.`refProduto` = p_refProduto AND (p_refPeriodo = 0 OR a.`refPeriodo` = p_refPeriodo) AND (p_refRefeitorio = 0 OR a.`TodosRefeitorios` = 1 OR EXISTS (SELECT 1 FROM tblMenuAgendaRefeitorio r WHERE r.deleted = 0 AND r.`refMenuAgenda` = a.`ID` AND r.`refRefeitorio` = p_refRefeitorio)) ORDER BY a.`ID` //
DELIMITER ;
