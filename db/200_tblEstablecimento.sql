-- tblEstablecimento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEstablecimento (
  `EstablecimentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `IDMISI` INT NOT NULL DEFAULT 0,
  `refRefeitorioDefault` BIGINT NOT NULL DEFAULT 0,
  `Defeito` TINYINT(1) NOT NULL DEFAULT 0,
  `ServerName` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEstablecimento_Select(IN p_ID BIGINT) SELECT * FROM tblEstablecimento WHERE `EstablecimentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEstablecimento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEstablecimento WHERE `EstablecimentoID` = p_ID //
CREATE PROCEDURE tblEstablecimento_SelectAll() SELECT * FROM tblEstablecimento WHERE deleted = 0 //
CREATE PROCEDURE tblEstablecimento_SelectAllIncludingDeleteds() SELECT * FROM tblEstablecimento //
CREATE PROCEDURE tblEstablecimento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEstablecimento WHERE UPD > p_UPD //
CREATE PROCEDURE tblEstablecimento_Insert(IN p_Nome TEXT, IN p_Numero INT, IN p_IDMISI INT, IN p_refRefeitorioDefault BIGINT, IN p_Defeito TINYINT(1), IN p_ServerName TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEstablecimento (`Nome`, `Numero`, `IDMISI`, `refRefeitorioDefault`, `Defeito`, `ServerName`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Numero, p_IDMISI, p_refRefeitorioDefault, p_Defeito, p_ServerName, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEstablecimento_InsertTable(IN p_Nome TEXT, IN p_Numero INT, IN p_IDMISI INT, IN p_refRefeitorioDefault BIGINT, IN p_Defeito TINYINT(1), IN p_ServerName TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEstablecimento (`Nome`, `Numero`, `IDMISI`, `refRefeitorioDefault`, `Defeito`, `ServerName`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Numero, p_IDMISI, p_refRefeitorioDefault, p_Defeito, p_ServerName, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEstablecimento_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Numero INT, IN p_IDMISI INT, IN p_refRefeitorioDefault BIGINT, IN p_Defeito TINYINT(1), IN p_ServerName TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEstablecimento SET `Nome` = p_Nome, `Numero` = p_Numero, `IDMISI` = p_IDMISI, `refRefeitorioDefault` = p_refRefeitorioDefault, `Defeito` = p_Defeito, `ServerName` = p_ServerName, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `EstablecimentoID` = p_ID //
CREATE PROCEDURE tblEstablecimento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEstablecimento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `EstablecimentoID` = p_ID //
CREATE PROCEDURE tblEstablecimento_Purge(IN p_ID BIGINT) DELETE FROM tblEstablecimento WHERE `EstablecimentoID` = p_ID //
CREATE PROCEDURE tblEstablecimento_SelectRowByIDMISI(IN p_IDMISI INT) SELECT * FROM tblEstablecimento WHERE `IDMISI` = p_IDMISI AND deleted = 0 //
DELIMITER ;
-- finders written by hand (the default establishment: the one marked Defeito, else the first)
DELIMITER //
CREATE PROCEDURE tblEstablecimento_SelectRowDefault() SELECT * FROM tblEstablecimento WHERE deleted = 0 ORDER BY Defeito DESC, EstablecimentoID LIMIT 1 //
DELIMITER ;
