-- tblAcessoTerminal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoTerminal (
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `refRedeCanCard` BIGINT NOT NULL DEFAULT 0,
  `refRedeEthernet` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `TerminalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Valor` INT NOT NULL DEFAULT 0,
  `refMxReader` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoTerminal_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoTerminal WHERE `TerminalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoTerminal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoTerminal WHERE `TerminalID` = p_ID //
CREATE PROCEDURE tblAcessoTerminal_SelectAll() SELECT * FROM tblAcessoTerminal WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoTerminal_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoTerminal //
CREATE PROCEDURE tblAcessoTerminal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoTerminal WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoTerminal_Insert(IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRedeCanCard BIGINT, IN p_refRedeEthernet BIGINT, IN p_refRefeitorio BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_Valor INT, IN p_refMxReader BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoTerminal (`PC`, `refAcessoPonto`, `refRedeCanCard`, `refRedeEthernet`, `refRefeitorio`, `Tipo`, `USR`, `Valor`, `refMxReader`, `deleted`) VALUES (p_PC, p_refAcessoPonto, p_refRedeCanCard, p_refRedeEthernet, p_refRefeitorio, p_Tipo, p_USR, p_Valor, p_refMxReader, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoTerminal_InsertTable(IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRedeCanCard BIGINT, IN p_refRedeEthernet BIGINT, IN p_refRefeitorio BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_Valor INT, IN p_refMxReader BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoTerminal (`PC`, `refAcessoPonto`, `refRedeCanCard`, `refRedeEthernet`, `refRefeitorio`, `Tipo`, `USR`, `Valor`, `refMxReader`, `deleted`) VALUES (p_PC, p_refAcessoPonto, p_refRedeCanCard, p_refRedeEthernet, p_refRefeitorio, p_Tipo, p_USR, p_Valor, p_refMxReader, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoTerminal_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRedeCanCard BIGINT, IN p_refRedeEthernet BIGINT, IN p_refRefeitorio BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_Valor INT, IN p_refMxReader BIGINT, IN p_deleted INT) UPDATE tblAcessoTerminal SET `PC` = p_PC, `refAcessoPonto` = p_refAcessoPonto, `refRedeCanCard` = p_refRedeCanCard, `refRedeEthernet` = p_refRedeEthernet, `refRefeitorio` = p_refRefeitorio, `Tipo` = p_Tipo, `USR` = p_USR, `Valor` = p_Valor, `refMxReader` = p_refMxReader, `deleted` = p_deleted WHERE `TerminalID` = p_ID //
CREATE PROCEDURE tblAcessoTerminal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoTerminal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TerminalID` = p_ID //
CREATE PROCEDURE tblAcessoTerminal_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoTerminal WHERE `TerminalID` = p_ID //
CREATE PROCEDURE tblAcessoTerminal_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblAcessoTerminal WHERE `Tipo` = p_Tipo AND deleted = 0 //
CREATE PROCEDURE tblAcessoTerminal_SelectRowByMxReader(IN p_refMxReader BIGINT) SELECT * FROM tblAcessoTerminal WHERE `refMxReader` = p_refMxReader AND deleted = 0 //
CREATE PROCEDURE tblAcessoTerminal_SelectRowByRedeCanCard(IN p_ID BIGINT) SELECT * FROM tblAcessoTerminal WHERE `refRedeCanCard` = p_ID AND deleted = 0 //
DELIMITER ;
