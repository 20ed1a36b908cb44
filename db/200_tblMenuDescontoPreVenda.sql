-- tblMenuDescontoPreVenda: pre-sale discounts of a menu (TipoDesconto 1 amount, 2 percentage; by bracket and class) (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenuDescontoPreVenda (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMenu` BIGINT NOT NULL DEFAULT 0,
  `TipoDesconto` INT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refClasse` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenuDescontoPreVenda_Select(IN p_ID BIGINT) SELECT * FROM tblMenuDescontoPreVenda WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenuDescontoPreVenda_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenuDescontoPreVenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuDescontoPreVenda_SelectAll() SELECT * FROM tblMenuDescontoPreVenda WHERE deleted = 0 //
CREATE PROCEDURE tblMenuDescontoPreVenda_SelectAllIncludingDeleteds() SELECT * FROM tblMenuDescontoPreVenda //
CREATE PROCEDURE tblMenuDescontoPreVenda_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenuDescontoPreVenda WHERE 1 = 1 //
CREATE PROCEDURE tblMenuDescontoPreVenda_Insert(IN p_refMenu BIGINT, IN p_TipoDesconto INT, IN p_Valor DECIMAL(18,4), IN p_refEscalao BIGINT, IN p_refClasse BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuDescontoPreVenda (`refMenu`, `TipoDesconto`, `Valor`, `refEscalao`, `refClasse`, `deleted`) VALUES (p_refMenu, p_TipoDesconto, p_Valor, p_refEscalao, p_refClasse, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuDescontoPreVenda_InsertTable(IN p_refMenu BIGINT, IN p_TipoDesconto INT, IN p_Valor DECIMAL(18,4), IN p_refEscalao BIGINT, IN p_refClasse BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuDescontoPreVenda (`refMenu`, `TipoDesconto`, `Valor`, `refEscalao`, `refClasse`, `deleted`) VALUES (p_refMenu, p_TipoDesconto, p_Valor, p_refEscalao, p_refClasse, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuDescontoPreVenda_Update(IN p_ID BIGINT, IN p_refMenu BIGINT, IN p_TipoDesconto INT, IN p_Valor DECIMAL(18,4), IN p_refEscalao BIGINT, IN p_refClasse BIGINT, IN p_deleted INT) UPDATE tblMenuDescontoPreVenda SET `refMenu` = p_refMenu, `TipoDesconto` = p_TipoDesconto, `Valor` = p_Valor, `refEscalao` = p_refEscalao, `refClasse` = p_refClasse, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuDescontoPreVenda_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenuDescontoPreVenda SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuDescontoPreVenda_Purge(IN p_ID BIGINT) DELETE FROM tblMenuDescontoPreVenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuDescontoPreVenda_SelectByMenu(IN p_refMenu BIGINT) SELECT * FROM tblMenuDescontoPreVenda WHERE deleted = 0 AND `refMenu` = p_refMenu ORDER BY ID //
DELIMITER ;
