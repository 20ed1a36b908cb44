-- tblRestauranteSala: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRestauranteSala (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRestaurante` BIGINT NOT NULL DEFAULT 0,
  `TextoBotao` TEXT NULL,
  `MaxMesas` INT NOT NULL DEFAULT 0,
  `Sigla` TEXT NULL,
  `Cor` INT NOT NULL DEFAULT 0,
  `refImagem` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRestauranteSala_Select(IN p_ID BIGINT) SELECT * FROM tblRestauranteSala WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRestauranteSala_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRestauranteSala WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestauranteSala_SelectAll() SELECT * FROM tblRestauranteSala WHERE deleted = 0 //
CREATE PROCEDURE tblRestauranteSala_SelectAllIncludingDeleteds() SELECT * FROM tblRestauranteSala //
CREATE PROCEDURE tblRestauranteSala_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRestauranteSala WHERE UPD > p_UPD //
CREATE PROCEDURE tblRestauranteSala_Insert(IN p_refRestaurante BIGINT, IN p_TextoBotao TEXT, IN p_MaxMesas INT, IN p_Sigla TEXT, IN p_Cor INT, IN p_refImagem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestauranteSala (`refRestaurante`, `TextoBotao`, `MaxMesas`, `Sigla`, `Cor`, `refImagem`, `PC`, `USR`, `deleted`) VALUES (p_refRestaurante, p_TextoBotao, p_MaxMesas, p_Sigla, p_Cor, p_refImagem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestauranteSala_InsertTable(IN p_refRestaurante BIGINT, IN p_TextoBotao TEXT, IN p_MaxMesas INT, IN p_Sigla TEXT, IN p_Cor INT, IN p_refImagem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestauranteSala (`refRestaurante`, `TextoBotao`, `MaxMesas`, `Sigla`, `Cor`, `refImagem`, `PC`, `USR`, `deleted`) VALUES (p_refRestaurante, p_TextoBotao, p_MaxMesas, p_Sigla, p_Cor, p_refImagem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestauranteSala_Update(IN p_ID BIGINT, IN p_refRestaurante BIGINT, IN p_TextoBotao TEXT, IN p_MaxMesas INT, IN p_Sigla TEXT, IN p_Cor INT, IN p_refImagem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRestauranteSala SET `refRestaurante` = p_refRestaurante, `TextoBotao` = p_TextoBotao, `MaxMesas` = p_MaxMesas, `Sigla` = p_Sigla, `Cor` = p_Cor, `refImagem` = p_refImagem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestauranteSala_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRestauranteSala SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestauranteSala_Purge(IN p_ID BIGINT) DELETE FROM tblRestauranteSala WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestauranteSala_SelectByRestaurante(IN p_refRestaurante BIGINT) SELECT * FROM tblRestauranteSala WHERE deleted = 0 AND refRestaurante = p_refRestaurante //
DELIMITER ;
