-- tblOcorrenciaTipoPena: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblOcorrenciaTipoPena (
  `OcorrenciaTipoPenaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblOcorrenciaTipoPena_Select(IN p_ID BIGINT) SELECT * FROM tblOcorrenciaTipoPena WHERE `OcorrenciaTipoPenaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblOcorrenciaTipoPena_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblOcorrenciaTipoPena WHERE `OcorrenciaTipoPenaID` = p_ID //
CREATE PROCEDURE tblOcorrenciaTipoPena_SelectAll() SELECT * FROM tblOcorrenciaTipoPena WHERE deleted = 0 //
CREATE PROCEDURE tblOcorrenciaTipoPena_SelectAllIncludingDeleteds() SELECT * FROM tblOcorrenciaTipoPena //
CREATE PROCEDURE tblOcorrenciaTipoPena_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblOcorrenciaTipoPena WHERE UPD > p_UPD //
CREATE PROCEDURE tblOcorrenciaTipoPena_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrenciaTipoPena (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrenciaTipoPena_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrenciaTipoPena (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrenciaTipoPena_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblOcorrenciaTipoPena SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `OcorrenciaTipoPenaID` = p_ID //
CREATE PROCEDURE tblOcorrenciaTipoPena_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblOcorrenciaTipoPena SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OcorrenciaTipoPenaID` = p_ID //
CREATE PROCEDURE tblOcorrenciaTipoPena_Purge(IN p_ID BIGINT) DELETE FROM tblOcorrenciaTipoPena WHERE `OcorrenciaTipoPenaID` = p_ID //
DELIMITER ;
