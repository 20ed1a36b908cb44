-- tblBusProdutoZona: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusProdutoZona (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refGrupoZona` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusProdutoZona_Select(IN p_ID BIGINT) SELECT * FROM tblBusProdutoZona WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusProdutoZona_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusProdutoZona WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusProdutoZona_SelectAll() SELECT * FROM tblBusProdutoZona WHERE deleted = 0 //
CREATE PROCEDURE tblBusProdutoZona_SelectAllIncludingDeleteds() SELECT * FROM tblBusProdutoZona //
CREATE PROCEDURE tblBusProdutoZona_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusProdutoZona WHERE 1 = 1 //
CREATE PROCEDURE tblBusProdutoZona_Insert(IN p_refProduto BIGINT, IN p_refGrupoZona BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusProdutoZona (`refProduto`, `refGrupoZona`, `deleted`) VALUES (p_refProduto, p_refGrupoZona, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusProdutoZona_InsertTable(IN p_refProduto BIGINT, IN p_refGrupoZona BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusProdutoZona (`refProduto`, `refGrupoZona`, `deleted`) VALUES (p_refProduto, p_refGrupoZona, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusProdutoZona_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_refGrupoZona BIGINT, IN p_deleted INT) UPDATE tblBusProdutoZona SET `refProduto` = p_refProduto, `refGrupoZona` = p_refGrupoZona, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusProdutoZona_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusProdutoZona SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusProdutoZona_Purge(IN p_ID BIGINT) DELETE FROM tblBusProdutoZona WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusProdutoZona_SelectByrefProduto(IN p_refProduto BIGINT) SELECT * FROM tblBusProdutoZona WHERE `refProduto` = p_refProduto AND deleted = 0 //
DELIMITER ;
