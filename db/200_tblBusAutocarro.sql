-- tblBusAutocarro: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusAutocarro (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `Matricula` TEXT NULL,
  `Lotacao` INT NOT NULL DEFAULT 0,
  `Observacoes` TEXT NULL,
  `PrimeiroRegisto` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusAutocarro_Select(IN p_ID BIGINT) SELECT * FROM tblBusAutocarro WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusAutocarro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusAutocarro WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutocarro_SelectAll() SELECT * FROM tblBusAutocarro WHERE deleted = 0 //
CREATE PROCEDURE tblBusAutocarro_SelectAllIncludingDeleteds() SELECT * FROM tblBusAutocarro //
CREATE PROCEDURE tblBusAutocarro_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusAutocarro WHERE 1 = 1 //
CREATE PROCEDURE tblBusAutocarro_Insert(IN p_Designacao TEXT, IN p_refPosto BIGINT, IN p_Matricula TEXT, IN p_Lotacao INT, IN p_Observacoes TEXT, IN p_PrimeiroRegisto DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblBusAutocarro (`Designacao`, `refPosto`, `Matricula`, `Lotacao`, `Observacoes`, `PrimeiroRegisto`, `deleted`) VALUES (p_Designacao, p_refPosto, p_Matricula, p_Lotacao, p_Observacoes, p_PrimeiroRegisto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusAutocarro_InsertTable(IN p_Designacao TEXT, IN p_refPosto BIGINT, IN p_Matricula TEXT, IN p_Lotacao INT, IN p_Observacoes TEXT, IN p_PrimeiroRegisto DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblBusAutocarro (`Designacao`, `refPosto`, `Matricula`, `Lotacao`, `Observacoes`, `PrimeiroRegisto`, `deleted`) VALUES (p_Designacao, p_refPosto, p_Matricula, p_Lotacao, p_Observacoes, p_PrimeiroRegisto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusAutocarro_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_refPosto BIGINT, IN p_Matricula TEXT, IN p_Lotacao INT, IN p_Observacoes TEXT, IN p_PrimeiroRegisto DATETIME(3), IN p_deleted INT) UPDATE tblBusAutocarro SET `Designacao` = p_Designacao, `refPosto` = p_refPosto, `Matricula` = p_Matricula, `Lotacao` = p_Lotacao, `Observacoes` = p_Observacoes, `PrimeiroRegisto` = p_PrimeiroRegisto, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutocarro_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusAutocarro SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutocarro_Purge(IN p_ID BIGINT) DELETE FROM tblBusAutocarro WHERE `ID` = p_ID //
DELIMITER ;
