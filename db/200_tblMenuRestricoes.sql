-- tblMenuRestricoes: exceptions to a menu's pre-sale restriction (one bracket, group or class each) (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenuRestricoes (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMenu` BIGINT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refClasseUtilizador` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenuRestricoes_Select(IN p_ID BIGINT) SELECT * FROM tblMenuRestricoes WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenuRestricoes_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenuRestricoes WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuRestricoes_SelectAll() SELECT * FROM tblMenuRestricoes WHERE deleted = 0 //
CREATE PROCEDURE tblMenuRestricoes_SelectAllIncludingDeleteds() SELECT * FROM tblMenuRestricoes //
CREATE PROCEDURE tblMenuRestricoes_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenuRestricoes WHERE 1 = 1 //
CREATE PROCEDURE tblMenuRestricoes_Insert(IN p_refMenu BIGINT, IN p_refEscalao BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refClasseUtilizador BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuRestricoes (`refMenu`, `refEscalao`, `refUtilizadorGrupo`, `refClasseUtilizador`, `deleted`) VALUES (p_refMenu, p_refEscalao, p_refUtilizadorGrupo, p_refClasseUtilizador, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuRestricoes_InsertTable(IN p_refMenu BIGINT, IN p_refEscalao BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refClasseUtilizador BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuRestricoes (`refMenu`, `refEscalao`, `refUtilizadorGrupo`, `refClasseUtilizador`, `deleted`) VALUES (p_refMenu, p_refEscalao, p_refUtilizadorGrupo, p_refClasseUtilizador, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuRestricoes_Update(IN p_ID BIGINT, IN p_refMenu BIGINT, IN p_refEscalao BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refClasseUtilizador BIGINT, IN p_deleted INT) UPDATE tblMenuRestricoes SET `refMenu` = p_refMenu, `refEscalao` = p_refEscalao, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refClasseUtilizador` = p_refClasseUtilizador, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuRestricoes_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenuRestricoes SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuRestricoes_Purge(IN p_ID BIGINT) DELETE FROM tblMenuRestricoes WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuRestricoes_SelectByMenu(IN p_refMenu BIGINT) SELECT * FROM tblMenuRestricoes WHERE deleted = 0 AND `refMenu` = p_refMenu ORDER BY ID //
DELIMITER ;
