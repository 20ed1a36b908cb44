-- tblSituacaoEmprego: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSituacaoEmprego (
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `SituacaoEmpregoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSituacaoEmprego_Select(IN p_ID BIGINT) SELECT * FROM tblSituacaoEmprego WHERE `SituacaoEmpregoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSituacaoEmprego_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSituacaoEmprego WHERE `SituacaoEmpregoID` = p_ID //
CREATE PROCEDURE tblSituacaoEmprego_SelectAll() SELECT * FROM tblSituacaoEmprego WHERE deleted = 0 //
CREATE PROCEDURE tblSituacaoEmprego_SelectAllIncludingDeleteds() SELECT * FROM tblSituacaoEmprego //
CREATE PROCEDURE tblSituacaoEmprego_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSituacaoEmprego WHERE UPD > p_UPD //
CREATE PROCEDURE tblSituacaoEmprego_Insert(IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSituacaoEmprego (`Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSituacaoEmprego_InsertTable(IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSituacaoEmprego (`Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSituacaoEmprego_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSituacaoEmprego SET `Descricao` = p_Descricao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SituacaoEmpregoID` = p_ID //
CREATE PROCEDURE tblSituacaoEmprego_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSituacaoEmprego SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SituacaoEmpregoID` = p_ID //
CREATE PROCEDURE tblSituacaoEmprego_Purge(IN p_ID BIGINT) DELETE FROM tblSituacaoEmprego WHERE `SituacaoEmpregoID` = p_ID //
DELIMITER ;
