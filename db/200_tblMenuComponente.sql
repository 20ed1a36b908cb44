-- tblMenuComponente: the fixed products of a menu, per course (Tipo: MenuComponenteTipos) (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenuComponente (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMenu` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenuComponente_Select(IN p_ID BIGINT) SELECT * FROM tblMenuComponente WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenuComponente_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenuComponente WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuComponente_SelectAll() SELECT * FROM tblMenuComponente WHERE deleted = 0 //
CREATE PROCEDURE tblMenuComponente_SelectAllIncludingDeleteds() SELECT * FROM tblMenuComponente //
CREATE PROCEDURE tblMenuComponente_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenuComponente WHERE 1 = 1 //
CREATE PROCEDURE tblMenuComponente_Insert(IN p_refMenu BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblMenuComponente (`refMenu`, `refProduto`, `Tipo`, `deleted`) VALUES (p_refMenu, p_refProduto, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuComponente_InsertTable(IN p_refMenu BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblMenuComponente (`refMenu`, `refProduto`, `Tipo`, `deleted`) VALUES (p_refMenu, p_refProduto, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuComponente_Update(IN p_ID BIGINT, IN p_refMenu BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_deleted INT) UPDATE tblMenuComponente SET `refMenu` = p_refMenu, `refProduto` = p_refProduto, `Tipo` = p_Tipo, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuComponente_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenuComponente SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuComponente_Purge(IN p_ID BIGINT) DELETE FROM tblMenuComponente WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuComponente_SelectByMenuTipo(IN p_refMenu BIGINT, IN p_Tipo INT) SELECT * FROM tblMenuComponente WHERE deleted = 0 AND `refMenu` = p_refMenu AND `Tipo` = p_Tipo ORDER BY ID //
DELIMITER ;
