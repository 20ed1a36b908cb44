-- corPosto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corPosto (
  `Descricao` TEXT NULL,
  `IP` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PostoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refArmazem` BIGINT NOT NULL DEFAULT 0,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `refLocal` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corPosto_Select(IN p_ID BIGINT) SELECT * FROM corPosto WHERE `PostoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corPosto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corPosto WHERE `PostoID` = p_ID //
CREATE PROCEDURE corPosto_SelectAll() SELECT * FROM corPosto WHERE deleted = 0 //
CREATE PROCEDURE corPosto_SelectAllIncludingDeleteds() SELECT * FROM corPosto //
CREATE PROCEDURE corPosto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corPosto WHERE UPD > p_UPD //
CREATE PROCEDURE corPosto_Insert(IN p_Descricao TEXT, IN p_IP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refArmazem BIGINT, IN p_refEstablecimento BIGINT, IN p_refLocal BIGINT, IN p_deleted INT) BEGIN INSERT INTO corPosto (`Descricao`, `IP`, `Nome`, `PC`, `USR`, `refArmazem`, `refEstablecimento`, `refLocal`, `deleted`) VALUES (p_Descricao, p_IP, p_Nome, p_PC, p_USR, p_refArmazem, p_refEstablecimento, p_refLocal, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPosto_InsertTable(IN p_Descricao TEXT, IN p_IP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refArmazem BIGINT, IN p_refEstablecimento BIGINT, IN p_refLocal BIGINT, IN p_deleted INT) BEGIN INSERT INTO corPosto (`Descricao`, `IP`, `Nome`, `PC`, `USR`, `refArmazem`, `refEstablecimento`, `refLocal`, `deleted`) VALUES (p_Descricao, p_IP, p_Nome, p_PC, p_USR, p_refArmazem, p_refEstablecimento, p_refLocal, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPosto_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_IP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refArmazem BIGINT, IN p_refEstablecimento BIGINT, IN p_refLocal BIGINT, IN p_deleted INT) UPDATE corPosto SET `Descricao` = p_Descricao, `IP` = p_IP, `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `refArmazem` = p_refArmazem, `refEstablecimento` = p_refEstablecimento, `refLocal` = p_refLocal, `deleted` = p_deleted WHERE `PostoID` = p_ID //
CREATE PROCEDURE corPosto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corPosto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PostoID` = p_ID //
CREATE PROCEDURE corPosto_Purge(IN p_ID BIGINT) DELETE FROM corPosto WHERE `PostoID` = p_ID //
CREATE PROCEDURE corPosto_SelectRowByIP(IN p_IP TEXT) SELECT * FROM corPosto WHERE `IP` = p_IP AND deleted = 0 //
CREATE PROCEDURE corPosto_SelectRowByNome(IN p_Nome TEXT) SELECT * FROM corPosto WHERE `Nome` = p_Nome AND deleted = 0 //
CREATE PROCEDURE corPosto_SelectByEstablecimento(IN p_refEstablecimento BIGINT) SELECT * FROM corPosto WHERE `refEstablecimento` = p_refEstablecimento AND deleted = 0 //
CREATE PROCEDURE corPosto_SelectByAcessoPonto(IN p_refAcessoPonto BIGINT) SELECT * FROM corPosto WHERE deleted = 0 AND `PostoID` IN (SELECT `refPosto` FROM corPostoHardware WHERE `refAcessoPonto` = p_refAcessoPonto AND deleted = 0) //
DELIMITER ;
