-- corLicencaChave: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corLicencaChave (
  `Activacao` TEXT NULL,
  `Actualizacao` TEXT NULL,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Utilizacao` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corLicencaChave_Select(IN p_ID BIGINT) SELECT * FROM corLicencaChave WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corLicencaChave_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corLicencaChave WHERE `ID` = p_ID //
CREATE PROCEDURE corLicencaChave_SelectAll() SELECT * FROM corLicencaChave WHERE deleted = 0 //
CREATE PROCEDURE corLicencaChave_SelectAllIncludingDeleteds() SELECT * FROM corLicencaChave //
CREATE PROCEDURE corLicencaChave_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corLicencaChave WHERE UPD > p_UPD //
CREATE PROCEDURE corLicencaChave_Insert(IN p_Activacao TEXT, IN p_Actualizacao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_Utilizacao TEXT, IN p_deleted INT) BEGIN INSERT INTO corLicencaChave (`Activacao`, `Actualizacao`, `PC`, `USR`, `Utilizacao`, `deleted`) VALUES (p_Activacao, p_Actualizacao, p_PC, p_USR, p_Utilizacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLicencaChave_InsertTable(IN p_Activacao TEXT, IN p_Actualizacao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_Utilizacao TEXT, IN p_deleted INT) BEGIN INSERT INTO corLicencaChave (`Activacao`, `Actualizacao`, `PC`, `USR`, `Utilizacao`, `deleted`) VALUES (p_Activacao, p_Actualizacao, p_PC, p_USR, p_Utilizacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLicencaChave_Update(IN p_ID BIGINT, IN p_Activacao TEXT, IN p_Actualizacao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_Utilizacao TEXT, IN p_deleted INT) UPDATE corLicencaChave SET `Activacao` = p_Activacao, `Actualizacao` = p_Actualizacao, `PC` = p_PC, `USR` = p_USR, `Utilizacao` = p_Utilizacao, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corLicencaChave_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corLicencaChave SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corLicencaChave_Purge(IN p_ID BIGINT) DELETE FROM corLicencaChave WHERE `ID` = p_ID //
DELIMITER ;
