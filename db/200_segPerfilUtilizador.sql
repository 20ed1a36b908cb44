-- segPerfilUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE segPerfilUtilizador (
  `PerfilUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE segPerfilUtilizador_Select(IN p_ID BIGINT) SELECT * FROM segPerfilUtilizador WHERE `PerfilUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE segPerfilUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM segPerfilUtilizador WHERE `PerfilUtilizadorID` = p_ID //
CREATE PROCEDURE segPerfilUtilizador_SelectAll() SELECT * FROM segPerfilUtilizador WHERE deleted = 0 //
CREATE PROCEDURE segPerfilUtilizador_SelectAllIncludingDeleteds() SELECT * FROM segPerfilUtilizador //
CREATE PROCEDURE segPerfilUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM segPerfilUtilizador WHERE 1 = 1 //
CREATE PROCEDURE segPerfilUtilizador_Insert(IN p_deleted INT) BEGIN INSERT INTO segPerfilUtilizador (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segPerfilUtilizador_InsertTable(IN p_deleted INT) BEGIN INSERT INTO segPerfilUtilizador (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segPerfilUtilizador_Update(IN p_ID BIGINT, IN p_deleted INT) UPDATE segPerfilUtilizador SET `deleted` = p_deleted WHERE `PerfilUtilizadorID` = p_ID //
CREATE PROCEDURE segPerfilUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE segPerfilUtilizador SET deleted = 1 WHERE `PerfilUtilizadorID` = p_ID //
CREATE PROCEDURE segPerfilUtilizador_Purge(IN p_ID BIGINT) DELETE FROM segPerfilUtilizador WHERE `PerfilUtilizadorID` = p_ID //
DELIMITER ;
