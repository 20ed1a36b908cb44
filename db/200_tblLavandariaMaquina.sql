-- tblLavandariaMaquina: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblLavandariaMaquina (
  `LavandariaMaquinaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refLavandaria` BIGINT NOT NULL DEFAULT 0,
  `Numero` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblLavandariaMaquina_Select(IN p_ID BIGINT) SELECT * FROM tblLavandariaMaquina WHERE `LavandariaMaquinaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblLavandariaMaquina_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblLavandariaMaquina WHERE `LavandariaMaquinaID` = p_ID //
CREATE PROCEDURE tblLavandariaMaquina_SelectAll() SELECT * FROM tblLavandariaMaquina WHERE deleted = 0 //
CREATE PROCEDURE tblLavandariaMaquina_SelectAllIncludingDeleteds() SELECT * FROM tblLavandariaMaquina //
CREATE PROCEDURE tblLavandariaMaquina_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblLavandariaMaquina WHERE UPD > p_UPD //
CREATE PROCEDURE tblLavandariaMaquina_Insert(IN p_refLavandaria BIGINT, IN p_Numero INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaMaquina (`refLavandaria`, `Numero`, `PC`, `USR`, `deleted`) VALUES (p_refLavandaria, p_Numero, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaMaquina_InsertTable(IN p_refLavandaria BIGINT, IN p_Numero INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaMaquina (`refLavandaria`, `Numero`, `PC`, `USR`, `deleted`) VALUES (p_refLavandaria, p_Numero, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaMaquina_Update(IN p_ID BIGINT, IN p_refLavandaria BIGINT, IN p_Numero INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblLavandariaMaquina SET `refLavandaria` = p_refLavandaria, `Numero` = p_Numero, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `LavandariaMaquinaID` = p_ID //
CREATE PROCEDURE tblLavandariaMaquina_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblLavandariaMaquina SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LavandariaMaquinaID` = p_ID //
CREATE PROCEDURE tblLavandariaMaquina_Purge(IN p_ID BIGINT) DELETE FROM tblLavandariaMaquina WHERE `LavandariaMaquinaID` = p_ID //
CREATE PROCEDURE tblLavandariaMaquina_SelectRowByLavandaria(IN p_refLavandaria BIGINT) SELECT * FROM tblLavandariaMaquina WHERE `refLavandaria` = p_refLavandaria AND deleted = 0 //
DELIMITER ;
