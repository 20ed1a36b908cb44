-- tblHabilitacaoAcademica: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblHabilitacaoAcademica (
  `designacao` TEXT NULL,
  `HabilitacaoAcademicaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ID_DAPP` TEXT NULL,
  `Ordem` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblHabilitacaoAcademica_Select(IN p_ID BIGINT) SELECT * FROM tblHabilitacaoAcademica WHERE `HabilitacaoAcademicaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblHabilitacaoAcademica_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblHabilitacaoAcademica WHERE `HabilitacaoAcademicaID` = p_ID //
CREATE PROCEDURE tblHabilitacaoAcademica_SelectAll() SELECT * FROM tblHabilitacaoAcademica WHERE deleted = 0 //
CREATE PROCEDURE tblHabilitacaoAcademica_SelectAllIncludingDeleteds() SELECT * FROM tblHabilitacaoAcademica //
CREATE PROCEDURE tblHabilitacaoAcademica_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblHabilitacaoAcademica WHERE UPD > p_UPD //
CREATE PROCEDURE tblHabilitacaoAcademica_Insert(IN p_designacao TEXT, IN p_ID_DAPP TEXT, IN p_Ordem TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHabilitacaoAcademica (`designacao`, `ID_DAPP`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_designacao, p_ID_DAPP, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHabilitacaoAcademica_InsertTable(IN p_designacao TEXT, IN p_ID_DAPP TEXT, IN p_Ordem TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHabilitacaoAcademica (`designacao`, `ID_DAPP`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_designacao, p_ID_DAPP, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHabilitacaoAcademica_Update(IN p_ID BIGINT, IN p_designacao TEXT, IN p_ID_DAPP TEXT, IN p_Ordem TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblHabilitacaoAcademica SET `designacao` = p_designacao, `ID_DAPP` = p_ID_DAPP, `Ordem` = p_Ordem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `HabilitacaoAcademicaID` = p_ID //
CREATE PROCEDURE tblHabilitacaoAcademica_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblHabilitacaoAcademica SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `HabilitacaoAcademicaID` = p_ID //
CREATE PROCEDURE tblHabilitacaoAcademica_Purge(IN p_ID BIGINT) DELETE FROM tblHabilitacaoAcademica WHERE `HabilitacaoAcademicaID` = p_ID //
DELIMITER ;
