-- tblAcessoPontoPorta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoPontoPorta (
  `AcessoPontoPortaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `Rele` INT NOT NULL DEFAULT 0,
  `TempoAbertura` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoPontoPorta_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoPorta WHERE `AcessoPontoPortaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoPontoPorta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoPorta WHERE `AcessoPontoPortaID` = p_ID //
CREATE PROCEDURE tblAcessoPontoPorta_SelectAll() SELECT * FROM tblAcessoPontoPorta WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoPontoPorta_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoPontoPorta //
CREATE PROCEDURE tblAcessoPontoPorta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoPontoPorta WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoPontoPorta_Insert(IN p_refAcessoPonto BIGINT, IN p_Nome TEXT, IN p_Rele INT, IN p_TempoAbertura INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoPorta (`refAcessoPonto`, `Nome`, `Rele`, `TempoAbertura`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoPonto, p_Nome, p_Rele, p_TempoAbertura, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoPorta_InsertTable(IN p_refAcessoPonto BIGINT, IN p_Nome TEXT, IN p_Rele INT, IN p_TempoAbertura INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoPorta (`refAcessoPonto`, `Nome`, `Rele`, `TempoAbertura`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoPonto, p_Nome, p_Rele, p_TempoAbertura, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoPorta_Update(IN p_ID BIGINT, IN p_refAcessoPonto BIGINT, IN p_Nome TEXT, IN p_Rele INT, IN p_TempoAbertura INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoPontoPorta SET `refAcessoPonto` = p_refAcessoPonto, `Nome` = p_Nome, `Rele` = p_Rele, `TempoAbertura` = p_TempoAbertura, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoPontoPortaID` = p_ID //
CREATE PROCEDURE tblAcessoPontoPorta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoPontoPorta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoPontoPortaID` = p_ID //
CREATE PROCEDURE tblAcessoPontoPorta_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoPontoPorta WHERE `AcessoPontoPortaID` = p_ID //
CREATE PROCEDURE tblAcessoPontoPorta_SelectRowByAcessoPonto(IN p_AcessoPonto BIGINT) SELECT * FROM tblAcessoPontoPorta WHERE `refAcessoPonto` = p_AcessoPonto AND deleted = 0 //
DELIMITER ;
