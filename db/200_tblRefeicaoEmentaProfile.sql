-- tblRefeicaoEmentaProfile: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoEmentaProfile (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Outros` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Prato1` TEXT NULL,
  `Prato2` TEXT NULL,
  `Sobremesa` TEXT NULL,
  `Sopa` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoEmentaProfile_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoEmentaProfile WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoEmentaProfile_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoEmentaProfile WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoEmentaProfile_SelectAll() SELECT * FROM tblRefeicaoEmentaProfile WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoEmentaProfile_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoEmentaProfile //
CREATE PROCEDURE tblRefeicaoEmentaProfile_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoEmentaProfile WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicaoEmentaProfile_Insert(IN p_Nome TEXT, IN p_Outros TEXT, IN p_PC BIGINT, IN p_Prato1 TEXT, IN p_Prato2 TEXT, IN p_Sobremesa TEXT, IN p_Sopa TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoEmentaProfile (`Nome`, `Outros`, `PC`, `Prato1`, `Prato2`, `Sobremesa`, `Sopa`, `USR`, `deleted`) VALUES (p_Nome, p_Outros, p_PC, p_Prato1, p_Prato2, p_Sobremesa, p_Sopa, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoEmentaProfile_InsertTable(IN p_Nome TEXT, IN p_Outros TEXT, IN p_PC BIGINT, IN p_Prato1 TEXT, IN p_Prato2 TEXT, IN p_Sobremesa TEXT, IN p_Sopa TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoEmentaProfile (`Nome`, `Outros`, `PC`, `Prato1`, `Prato2`, `Sobremesa`, `Sopa`, `USR`, `deleted`) VALUES (p_Nome, p_Outros, p_PC, p_Prato1, p_Prato2, p_Sobremesa, p_Sopa, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoEmentaProfile_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Outros TEXT, IN p_PC BIGINT, IN p_Prato1 TEXT, IN p_Prato2 TEXT, IN p_Sobremesa TEXT, IN p_Sopa TEXT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRefeicaoEmentaProfile SET `Nome` = p_Nome, `Outros` = p_Outros, `PC` = p_PC, `Prato1` = p_Prato1, `Prato2` = p_Prato2, `Sobremesa` = p_Sobremesa, `Sopa` = p_Sopa, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoEmentaProfile_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoEmentaProfile SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoEmentaProfile_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoEmentaProfile WHERE `ID` = p_ID //
DELIMITER ;
