-- corRedeCan: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRedeCan (
  `EthernetIP` TEXT NULL,
  `EthernetPort` INT NOT NULL DEFAULT 0,
  `NetID` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `RedeCanID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `SerialConfig` INT NOT NULL DEFAULT 0,
  `SerialPorta` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRedeCan_Select(IN p_ID BIGINT) SELECT * FROM corRedeCan WHERE `RedeCanID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRedeCan_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRedeCan WHERE `RedeCanID` = p_ID //
CREATE PROCEDURE corRedeCan_SelectAll() SELECT * FROM corRedeCan WHERE deleted = 0 //
CREATE PROCEDURE corRedeCan_SelectAllIncludingDeleteds() SELECT * FROM corRedeCan //
CREATE PROCEDURE corRedeCan_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRedeCan WHERE UPD > p_UPD //
CREATE PROCEDURE corRedeCan_Insert(IN p_EthernetIP TEXT, IN p_EthernetPort INT, IN p_NetID INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refPosto BIGINT, IN p_SerialConfig INT, IN p_SerialPorta TEXT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRedeCan (`EthernetIP`, `EthernetPort`, `NetID`, `Nome`, `PC`, `refPosto`, `SerialConfig`, `SerialPorta`, `Tipo`, `USR`, `deleted`) VALUES (p_EthernetIP, p_EthernetPort, p_NetID, p_Nome, p_PC, p_refPosto, p_SerialConfig, p_SerialPorta, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRedeCan_InsertTable(IN p_EthernetIP TEXT, IN p_EthernetPort INT, IN p_NetID INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refPosto BIGINT, IN p_SerialConfig INT, IN p_SerialPorta TEXT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRedeCan (`EthernetIP`, `EthernetPort`, `NetID`, `Nome`, `PC`, `refPosto`, `SerialConfig`, `SerialPorta`, `Tipo`, `USR`, `deleted`) VALUES (p_EthernetIP, p_EthernetPort, p_NetID, p_Nome, p_PC, p_refPosto, p_SerialConfig, p_SerialPorta, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRedeCan_Update(IN p_ID BIGINT, IN p_EthernetIP TEXT, IN p_EthernetPort INT, IN p_NetID INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refPosto BIGINT, IN p_SerialConfig INT, IN p_SerialPorta TEXT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corRedeCan SET `EthernetIP` = p_EthernetIP, `EthernetPort` = p_EthernetPort, `NetID` = p_NetID, `Nome` = p_Nome, `PC` = p_PC, `refPosto` = p_refPosto, `SerialConfig` = p_SerialConfig, `SerialPorta` = p_SerialPorta, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `RedeCanID` = p_ID //
CREATE PROCEDURE corRedeCan_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRedeCan SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RedeCanID` = p_ID //
CREATE PROCEDURE corRedeCan_Purge(IN p_ID BIGINT) DELETE FROM corRedeCan WHERE `RedeCanID` = p_ID //
DELIMITER ;
