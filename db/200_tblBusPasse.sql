-- tblBusPasse: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusPasse (
  `ProdutoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Activo` TINYINT(1) NOT NULL DEFAULT 0,
  `Quantidade` INT NOT NULL DEFAULT 0,
  `ViagensTipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusPasse_Select(IN p_ID BIGINT) SELECT * FROM tblBusPasse WHERE `ProdutoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusPasse_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusPasse WHERE `ProdutoID` = p_ID //
CREATE PROCEDURE tblBusPasse_SelectAll() SELECT * FROM tblBusPasse WHERE deleted = 0 //
CREATE PROCEDURE tblBusPasse_SelectAllIncludingDeleteds() SELECT * FROM tblBusPasse //
CREATE PROCEDURE tblBusPasse_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusPasse WHERE 1 = 1 //
CREATE PROCEDURE tblBusPasse_Insert(IN p_Activo TINYINT(1), IN p_Quantidade INT, IN p_ViagensTipo INT, IN p_deleted INT) BEGIN INSERT INTO tblBusPasse (`Activo`, `Quantidade`, `ViagensTipo`, `deleted`) VALUES (p_Activo, p_Quantidade, p_ViagensTipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPasse_InsertTable(IN p_Activo TINYINT(1), IN p_Quantidade INT, IN p_ViagensTipo INT, IN p_deleted INT) BEGIN INSERT INTO tblBusPasse (`Activo`, `Quantidade`, `ViagensTipo`, `deleted`) VALUES (p_Activo, p_Quantidade, p_ViagensTipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPasse_Update(IN p_ID BIGINT, IN p_Activo TINYINT(1), IN p_Quantidade INT, IN p_ViagensTipo INT, IN p_deleted INT) UPDATE tblBusPasse SET `Activo` = p_Activo, `Quantidade` = p_Quantidade, `ViagensTipo` = p_ViagensTipo, `deleted` = p_deleted WHERE `ProdutoID` = p_ID //
CREATE PROCEDURE tblBusPasse_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusPasse SET deleted = 1 WHERE `ProdutoID` = p_ID //
CREATE PROCEDURE tblBusPasse_Purge(IN p_ID BIGINT) DELETE FROM tblBusPasse WHERE `ProdutoID` = p_ID //
DELIMITER ;
