-- tblRegistoAcessoInformacao: the log of accesses to personal data written by BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper
-- (006_QuabeLor/src/BusinessLayer/ViewModels); parameters by position
CREATE TABLE tblRegistoAcessoInformacao (
  RegistoAcessoInformacaoID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Data DATETIME NOT NULL,
  refPosto BIGINT NOT NULL DEFAULT 0,
  refOperador BIGINT NOT NULL DEFAULT 0,
  Actividade INT NOT NULL DEFAULT 0,
  Operacao VARCHAR(20) NOT NULL DEFAULT '',
  Tabela VARCHAR(100) NOT NULL DEFAULT '',
  Registo VARCHAR(50) NOT NULL DEFAULT '',
  Descricao TEXT NULL,
  KEY IX_tblRegistoAcessoInformacao_Data (Data)
);
DELIMITER //
CREATE PROCEDURE tblRegistoAcessoInformacao_Insert(IN p_PC BIGINT, IN p_USR BIGINT, IN p_Actividade INT, IN p_Operacao VARCHAR(20),
  IN p_Tabela VARCHAR(100), IN p_Registo VARCHAR(50), IN p_Descricao TEXT)
BEGIN
  INSERT INTO tblRegistoAcessoInformacao (Data, refPosto, refOperador, Actividade, Operacao, Tabela, Registo, Descricao)
  VALUES (NOW(), p_PC, p_USR, p_Actividade, p_Operacao, LEFT(p_Tabela, 100), LEFT(p_Registo, 50), p_Descricao);
  SELECT CAST(LAST_INSERT_ID() AS SIGNED);
END //
DELIMITER ;
