-- tblBusPeriodoPasse: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusPeriodoPasse (
  `BusPeriodoPasseID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PrecoEscola` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PrecoComparticipado` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `UsaPrecos` TINYINT(1) NOT NULL DEFAULT 0,
  `refBusPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusPeriodoPasse_Select(IN p_ID BIGINT) SELECT * FROM tblBusPeriodoPasse WHERE `BusPeriodoPasseID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusPeriodoPasse_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusPeriodoPasse WHERE `BusPeriodoPasseID` = p_ID //
CREATE PROCEDURE tblBusPeriodoPasse_SelectAll() SELECT * FROM tblBusPeriodoPasse WHERE deleted = 0 //
CREATE PROCEDURE tblBusPeriodoPasse_SelectAllIncludingDeleteds() SELECT * FROM tblBusPeriodoPasse //
CREATE PROCEDURE tblBusPeriodoPasse_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusPeriodoPasse WHERE 1 = 1 //
CREATE PROCEDURE tblBusPeriodoPasse_Insert(IN p_PrecoEscola DECIMAL(19,4), IN p_PrecoComparticipado DECIMAL(19,4), IN p_UsaPrecos TINYINT(1), IN p_refBusPeriodo BIGINT, IN p_refProduto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusPeriodoPasse (`PrecoEscola`, `PrecoComparticipado`, `UsaPrecos`, `refBusPeriodo`, `refProduto`, `deleted`) VALUES (p_PrecoEscola, p_PrecoComparticipado, p_UsaPrecos, p_refBusPeriodo, p_refProduto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPeriodoPasse_InsertTable(IN p_PrecoEscola DECIMAL(19,4), IN p_PrecoComparticipado DECIMAL(19,4), IN p_UsaPrecos TINYINT(1), IN p_refBusPeriodo BIGINT, IN p_refProduto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusPeriodoPasse (`PrecoEscola`, `PrecoComparticipado`, `UsaPrecos`, `refBusPeriodo`, `refProduto`, `deleted`) VALUES (p_PrecoEscola, p_PrecoComparticipado, p_UsaPrecos, p_refBusPeriodo, p_refProduto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPeriodoPasse_Update(IN p_ID BIGINT, IN p_PrecoEscola DECIMAL(19,4), IN p_PrecoComparticipado DECIMAL(19,4), IN p_UsaPrecos TINYINT(1), IN p_refBusPeriodo BIGINT, IN p_refProduto BIGINT, IN p_deleted INT) UPDATE tblBusPeriodoPasse SET `PrecoEscola` = p_PrecoEscola, `PrecoComparticipado` = p_PrecoComparticipado, `UsaPrecos` = p_UsaPrecos, `refBusPeriodo` = p_refBusPeriodo, `refProduto` = p_refProduto, `deleted` = p_deleted WHERE `BusPeriodoPasseID` = p_ID //
CREATE PROCEDURE tblBusPeriodoPasse_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusPeriodoPasse SET deleted = 1 WHERE `BusPeriodoPasseID` = p_ID //
CREATE PROCEDURE tblBusPeriodoPasse_Purge(IN p_ID BIGINT) DELETE FROM tblBusPeriodoPasse WHERE `BusPeriodoPasseID` = p_ID //
CREATE PROCEDURE tblBusPeriodoPasse_SelectByrefProduto(IN p_refProduto BIGINT) SELECT * FROM tblBusPeriodoPasse WHERE `refProduto` = p_refProduto AND deleted = 0 //
DELIMITER ;
