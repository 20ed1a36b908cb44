-- tblFechoCaixa: cash closings and openings; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFechoCaixa (
  `FechoCaixaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Tipo` INT NOT NULL DEFAULT 0,
  `Numero` INT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `OperadorNome` TEXT NULL,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Fundo` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Saldo` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `NumeroSafeBag` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFechoCaixa_Select(IN p_ID BIGINT) SELECT * FROM tblFechoCaixa WHERE `FechoCaixaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFechoCaixa_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFechoCaixa WHERE `FechoCaixaID` = p_ID //
CREATE PROCEDURE tblFechoCaixa_SelectAll() SELECT * FROM tblFechoCaixa WHERE deleted = 0 //
CREATE PROCEDURE tblFechoCaixa_SelectAllIncludingDeleteds() SELECT * FROM tblFechoCaixa //
CREATE PROCEDURE tblFechoCaixa_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFechoCaixa WHERE UPD > p_UPD //
CREATE PROCEDURE tblFechoCaixa_Insert(IN p_Data DATETIME(3), IN p_Tipo INT, IN p_Numero INT, IN p_refPlano BIGINT, IN p_refPosto BIGINT, IN p_refOperador BIGINT, IN p_OperadorNome TEXT, IN p_Valor DECIMAL(19,4), IN p_Fundo DECIMAL(19,4), IN p_Saldo DECIMAL(19,4), IN p_NumeroSafeBag TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFechoCaixa (`Data`, `Tipo`, `Numero`, `refPlano`, `refPosto`, `refOperador`, `OperadorNome`, `Valor`, `Fundo`, `Saldo`, `NumeroSafeBag`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Tipo, p_Numero, p_refPlano, p_refPosto, p_refOperador, p_OperadorNome, p_Valor, p_Fundo, p_Saldo, p_NumeroSafeBag, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFechoCaixa_InsertTable(IN p_Data DATETIME(3), IN p_Tipo INT, IN p_Numero INT, IN p_refPlano BIGINT, IN p_refPosto BIGINT, IN p_refOperador BIGINT, IN p_OperadorNome TEXT, IN p_Valor DECIMAL(19,4), IN p_Fundo DECIMAL(19,4), IN p_Saldo DECIMAL(19,4), IN p_NumeroSafeBag TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblFechoCaixa (`Data`, `Tipo`, `Numero`, `refPlano`, `refPosto`, `refOperador`, `OperadorNome`, `Valor`, `Fundo`, `Saldo`, `NumeroSafeBag`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Tipo, p_Numero, p_refPlano, p_refPosto, p_refOperador, p_OperadorNome, p_Valor, p_Fundo, p_Saldo, p_NumeroSafeBag, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblFechoCaixa_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Tipo INT, IN p_Numero INT, IN p_refPlano BIGINT, IN p_refPosto BIGINT, IN p_refOperador BIGINT, IN p_OperadorNome TEXT, IN p_Valor DECIMAL(19,4), IN p_Fundo DECIMAL(19,4), IN p_Saldo DECIMAL(19,4), IN p_NumeroSafeBag TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFechoCaixa SET `Data` = p_Data, `Tipo` = p_Tipo, `Numero` = p_Numero, `refPlano` = p_refPlano, `refPosto` = p_refPosto, `refOperador` = p_refOperador, `OperadorNome` = p_OperadorNome, `Valor` = p_Valor, `Fundo` = p_Fundo, `Saldo` = p_Saldo, `NumeroSafeBag` = p_NumeroSafeBag, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FechoCaixaID` = p_ID //
CREATE PROCEDURE tblFechoCaixa_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFechoCaixa SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FechoCaixaID` = p_ID //
CREATE PROCEDURE tblFechoCaixa_Purge(IN p_ID BIGINT) DELETE FROM tblFechoCaixa WHERE `FechoCaixaID` = p_ID //
CREATE PROCEDURE tblFechoCaixa_SelectAllOrderByDataDesc() SELECT * FROM tblFechoCaixa WHERE deleted = 0 ORDER BY `Data` DESC //
CREATE PROCEDURE tblFechoCaixa_SelectRowByDatasPostoTipo(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PostoID BIGINT, IN p_Tipo INT) SELECT * FROM tblFechoCaixa WHERE DATE(`Data`) BETWEEN DATE(p_Inicio) AND DATE(p_Fim) AND (p_PostoID = 0 OR `refPosto` = p_PostoID) AND `Tipo` = p_Tipo AND deleted = 0 ORDER BY `Data` DESC //
CREATE PROCEDURE tblFechoCaixa_SelectRowByPlano(IN p_PlanoID BIGINT) SELECT * FROM tblFechoCaixa WHERE `refPlano` = p_PlanoID AND deleted = 0 ORDER BY `Data` //
DELIMITER ;

-- The closing's number (one sequence for all closings) and the documents a closing takes.
DELIMITER //
CREATE PROCEDURE tblFechoCaixa_GetNextNumero() SELECT CAST(COALESCE(MAX(`Numero`), 0) + 1 AS SIGNED) FROM tblFechoCaixa //
CREATE PROCEDURE tblDocumento_SelectRowBySemFechoCaixaPosto(IN p_PostoID BIGINT, IN p_Data DATETIME(3)) SELECT * FROM tblDocumento WHERE `refFechoCaixa` = 0 AND `Status` = 30 AND `Data` <= p_Data AND (p_PostoID = 0 OR `refPosto` = p_PostoID) AND deleted = 0 ORDER BY `Data` //
CREATE PROCEDURE tblDocumento_SetFechoCaixa(IN p_DocumentoID BIGINT, IN p_FechoCaixaID BIGINT) UPDATE tblDocumento SET `refFechoCaixa` = p_FechoCaixaID WHERE `DocumentoID` = p_DocumentoID //
CREATE PROCEDURE tblPlanoCC_SetFechoCaixa(IN p_PlanoCCID BIGINT, IN p_FechoCaixaID BIGINT) UPDATE tblPlanoCC SET `refFechoCaixa` = p_FechoCaixaID WHERE `PlanoCCID` = p_PlanoCCID //
DELIMITER ;
