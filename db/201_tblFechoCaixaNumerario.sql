-- tblFechoCaixaNumerario: cash counted at a closing, by note or coin; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFechoCaixaNumerario (
  `FechoCaixaNumerarioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refFechoCaixa` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Quantidade` INT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFechoCaixaNumerario_Select(IN p_ID BIGINT) SELECT * FROM tblFechoCaixaNumerario WHERE `FechoCaixaNumerarioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFechoCaixaNumerario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFechoCaixaNumerario WHERE `FechoCaixaNumerarioID` = p_ID //
CREATE PROCEDURE tblFechoCaixaNumerario_SelectAll() SELECT * FROM tblFechoCaixaNumerario WHERE deleted = 0 //
CREATE PROCEDURE tblFechoCaixaNumerario_SelectAllIncludingDeleteds() SELECT * FROM tblFechoCaixaNumerario //
CREATE PROCEDURE tblFechoCaixaNumerario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFechoCaixaNumerario WHERE UPD > p_UPD //
CREATE PROCEDURE tblFechoCaixaNumerario_Insert(IN p_refFechoCaixa BIGINT, IN p_Valor DECIMAL(19,4), IN p_Quantidade INT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFechoCaixaNumerario (`refFechoCaixa`, `Valor`, `Quantidade`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_refFechoCaixa, p_Valor, p_Quantidade, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFechoCaixaNumerario_InsertTable(IN p_refFechoCaixa BIGINT, IN p_Valor DECIMAL(19,4), IN p_Quantidade INT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblFechoCaixaNumerario (`refFechoCaixa`, `Valor`, `Quantidade`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_refFechoCaixa, p_Valor, p_Quantidade, p_Tipo, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblFechoCaixaNumerario_Update(IN p_ID BIGINT, IN p_refFechoCaixa BIGINT, IN p_Valor DECIMAL(19,4), IN p_Quantidade INT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFechoCaixaNumerario SET `refFechoCaixa` = p_refFechoCaixa, `Valor` = p_Valor, `Quantidade` = p_Quantidade, `Tipo` = p_Tipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FechoCaixaNumerarioID` = p_ID //
CREATE PROCEDURE tblFechoCaixaNumerario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFechoCaixaNumerario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FechoCaixaNumerarioID` = p_ID //
CREATE PROCEDURE tblFechoCaixaNumerario_Purge(IN p_ID BIGINT) DELETE FROM tblFechoCaixaNumerario WHERE `FechoCaixaNumerarioID` = p_ID //
CREATE PROCEDURE tblFechoCaixaNumerario_SelectRowByFechoCaixa(IN p_FechoCaixaID BIGINT) SELECT * FROM tblFechoCaixaNumerario WHERE `refFechoCaixa` = p_FechoCaixaID AND deleted = 0 ORDER BY `Valor` DESC //
DELIMITER ;
