-- tblMenuAgendaComponente: the fixed products of the menu chosen for one agenda day (Tipo: MenuComponenteTipos) (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenuAgendaComponente (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMenuAgenda` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenuAgendaComponente_Select(IN p_ID BIGINT) SELECT * FROM tblMenuAgendaComponente WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenuAgendaComponente_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenuAgendaComponente WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaComponente_SelectAll() SELECT * FROM tblMenuAgendaComponente WHERE deleted = 0 //
CREATE PROCEDURE tblMenuAgendaComponente_SelectAllIncludingDeleteds() SELECT * FROM tblMenuAgendaComponente //
CREATE PROCEDURE tblMenuAgendaComponente_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenuAgendaComponente WHERE 1 = 1 //
CREATE PROCEDURE tblMenuAgendaComponente_Insert(IN p_refMenuAgenda BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblMenuAgendaComponente (`refMenuAgenda`, `refProduto`, `Tipo`, `deleted`) VALUES (p_refMenuAgenda, p_refProduto, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuAgendaComponente_InsertTable(IN p_refMenuAgenda BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblMenuAgendaComponente (`refMenuAgenda`, `refProduto`, `Tipo`, `deleted`) VALUES (p_refMenuAgenda, p_refProduto, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuAgendaComponente_Update(IN p_ID BIGINT, IN p_refMenuAgenda BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_deleted INT) UPDATE tblMenuAgendaComponente SET `refMenuAgenda` = p_refMenuAgenda, `refProduto` = p_refProduto, `Tipo` = p_Tipo, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaComponente_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenuAgendaComponente SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaComponente_Purge(IN p_ID BIGINT) DELETE FROM tblMenuAgendaComponente WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaComponente_SelectByMenuAgenda(IN p_refMenuAgenda BIGINT) SELECT * FROM tblMenuAgendaComponente WHERE deleted = 0 AND `refMenuAgenda` = p_refMenuAgenda ORDER BY ID //
DELIMITER ;
