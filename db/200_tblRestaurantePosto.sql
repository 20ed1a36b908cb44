-- tblRestaurantePosto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRestaurantePosto (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRestaurante` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRestaurantePosto_Select(IN p_ID BIGINT) SELECT * FROM tblRestaurantePosto WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRestaurantePosto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRestaurantePosto WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestaurantePosto_SelectAll() SELECT * FROM tblRestaurantePosto WHERE deleted = 0 //
CREATE PROCEDURE tblRestaurantePosto_SelectAllIncludingDeleteds() SELECT * FROM tblRestaurantePosto //
CREATE PROCEDURE tblRestaurantePosto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRestaurantePosto WHERE UPD > p_UPD //
CREATE PROCEDURE tblRestaurantePosto_Insert(IN p_refRestaurante BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestaurantePosto (`refRestaurante`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refRestaurante, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestaurantePosto_InsertTable(IN p_refRestaurante BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestaurantePosto (`refRestaurante`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refRestaurante, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestaurantePosto_Update(IN p_ID BIGINT, IN p_refRestaurante BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRestaurantePosto SET `refRestaurante` = p_refRestaurante, `refPosto` = p_refPosto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestaurantePosto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRestaurantePosto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestaurantePosto_Purge(IN p_ID BIGINT) DELETE FROM tblRestaurantePosto WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestaurantePosto_SelectByRestaurante(IN p_refRestaurante BIGINT) SELECT * FROM tblRestaurantePosto WHERE deleted = 0 AND refRestaurante = p_refRestaurante //
DELIMITER ;
