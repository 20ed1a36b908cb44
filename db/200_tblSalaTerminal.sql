-- tblSalaTerminal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSalaTerminal (
  `SalaTerminalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `refMxReader` BIGINT NOT NULL DEFAULT 0,
  `refEthernet` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refCan` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSalaTerminal_Select(IN p_ID BIGINT) SELECT * FROM tblSalaTerminal WHERE `SalaTerminalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSalaTerminal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSalaTerminal WHERE `SalaTerminalID` = p_ID //
CREATE PROCEDURE tblSalaTerminal_SelectAll() SELECT * FROM tblSalaTerminal WHERE deleted = 0 //
CREATE PROCEDURE tblSalaTerminal_SelectAllIncludingDeleteds() SELECT * FROM tblSalaTerminal //
CREATE PROCEDURE tblSalaTerminal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSalaTerminal WHERE UPD > p_UPD //
CREATE PROCEDURE tblSalaTerminal_Insert(IN p_refSala BIGINT, IN p_refMxReader BIGINT, IN p_refEthernet BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refCan BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSalaTerminal (`refSala`, `refMxReader`, `refEthernet`, `PC`, `USR`, `refCan`, `deleted`) VALUES (p_refSala, p_refMxReader, p_refEthernet, p_PC, p_USR, p_refCan, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaTerminal_InsertTable(IN p_refSala BIGINT, IN p_refMxReader BIGINT, IN p_refEthernet BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refCan BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSalaTerminal (`refSala`, `refMxReader`, `refEthernet`, `PC`, `USR`, `refCan`, `deleted`) VALUES (p_refSala, p_refMxReader, p_refEthernet, p_PC, p_USR, p_refCan, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaTerminal_Update(IN p_ID BIGINT, IN p_refSala BIGINT, IN p_refMxReader BIGINT, IN p_refEthernet BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refCan BIGINT, IN p_deleted INT) UPDATE tblSalaTerminal SET `refSala` = p_refSala, `refMxReader` = p_refMxReader, `refEthernet` = p_refEthernet, `PC` = p_PC, `USR` = p_USR, `refCan` = p_refCan, `deleted` = p_deleted WHERE `SalaTerminalID` = p_ID //
CREATE PROCEDURE tblSalaTerminal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSalaTerminal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SalaTerminalID` = p_ID //
CREATE PROCEDURE tblSalaTerminal_Purge(IN p_ID BIGINT) DELETE FROM tblSalaTerminal WHERE `SalaTerminalID` = p_ID //
CREATE PROCEDURE tblSalaTerminal_SelectRowByEthernet(IN p_Ethernet BIGINT) SELECT * FROM tblSalaTerminal WHERE `refEthernet` = p_Ethernet AND deleted = 0 //
CREATE PROCEDURE tblSalaTerminal_SelectRowByMxReader(IN p_MxReader BIGINT) SELECT * FROM tblSalaTerminal WHERE `refMxReader` = p_MxReader AND deleted = 0 //
CREATE PROCEDURE tblSalaTerminal_SelectRowByCan(IN p_refCan BIGINT) SELECT * FROM tblSalaTerminal WHERE `refCan` = p_refCan AND deleted = 0 //
DELIMITER ;
