-- tblBusZonaGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusZonaGrupo (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PrecoComparticipado` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PrecoEscola` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusZonaGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblBusZonaGrupo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusZonaGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusZonaGrupo WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupo_SelectAll() SELECT * FROM tblBusZonaGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblBusZonaGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblBusZonaGrupo //
CREATE PROCEDURE tblBusZonaGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusZonaGrupo WHERE 1 = 1 //
CREATE PROCEDURE tblBusZonaGrupo_Insert(IN p_Nome TEXT, IN p_PrecoComparticipado DECIMAL(19,4), IN p_PrecoEscola DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblBusZonaGrupo (`Nome`, `PrecoComparticipado`, `PrecoEscola`, `deleted`) VALUES (p_Nome, p_PrecoComparticipado, p_PrecoEscola, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZonaGrupo_InsertTable(IN p_Nome TEXT, IN p_PrecoComparticipado DECIMAL(19,4), IN p_PrecoEscola DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblBusZonaGrupo (`Nome`, `PrecoComparticipado`, `PrecoEscola`, `deleted`) VALUES (p_Nome, p_PrecoComparticipado, p_PrecoEscola, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZonaGrupo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PrecoComparticipado DECIMAL(19,4), IN p_PrecoEscola DECIMAL(19,4), IN p_deleted INT) UPDATE tblBusZonaGrupo SET `Nome` = p_Nome, `PrecoComparticipado` = p_PrecoComparticipado, `PrecoEscola` = p_PrecoEscola, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusZonaGrupo SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblBusZonaGrupo WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupo_SelectRowByZona(IN p_id BIGINT) SELECT * FROM tblBusZonaGrupo WHERE `ID` = p_id AND deleted = 0 //
CREATE PROCEDURE tblBusZonaGrupo_SelectRowByZonaProduto(IN p_id BIGINT, IN p_produtoid BIGINT) SELECT g.* FROM tblBusZonaGrupo g WHERE g.deleted = 0 AND EXISTS (SELECT 1 FROM tblBusZonaGrupoZona z WHERE z.refZonaGrupo = g.ID AND z.refZona = p_id AND z.deleted = 0) AND EXISTS (SELECT 1 FROM tblBusProdutoZona p WHERE p.refGrupoZona = g.ID AND p.refProduto = p_produtoid AND p.deleted = 0) //
DELIMITER ;
