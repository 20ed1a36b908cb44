-- Stands in for the EPA school database (SQL Server) that 009's SyncEPA reads (the tasks SyncEPAUtilizadores and
-- SyncEPARefeicoes): a MariaDB database EPA with the two procedures it calls, SIGEutilizadores (its people) and
-- SIGErefAtribuir (the meal assignment of a period, here kept in refAtribuicoes with its answer). Load with
-- `mariadb < stubs/StandIns/exemplos/epa.sql`; the parameter EPAConnectionString of dados.sql points at it.
CREATE DATABASE IF NOT EXISTS EPA;
GRANT ALL ON EPA.* TO 'sige'@'localhost';
GRANT ALL ON EPA.* TO 'sige'@'127.0.0.1';
USE EPA;
CREATE OR REPLACE TABLE pessoas (idEntidade BIGINT, numTurma INT, tipoFuncao VARCHAR(20), categoria VARCHAR(50),
  ano TINYINT UNSIGNED, nome VARCHAR(100), nomeAbrv VARCHAR(50), sexo TINYINT(1), nif VARCHAR(20), nCartao VARCHAR(30),
  dataValidadeCartao DATETIME, morada VARCHAR(100), codigoPostal VARCHAR(20), localidade VARCHAR(50),
  freguesia VARCHAR(50), concelho VARCHAR(50), distrito VARCHAR(50), username VARCHAR(50));
INSERT INTO pessoas VALUES
  (9001, 3, 'ALUNO', '8A', 8, 'Marta Isabel Costa', 'Marta Costa', 1, '234567890', 'EPA9001', '2027-08-31',
   'Rua da Escola 5', '4700-321', 'Braga', '', '', '', 'mcosta'),
  (9002, 0, 'PROF', '', 0, 'Nuno Miguel Reis', 'Nuno Reis', 0, '345678901', 'EPA9002', '2027-08-31',
   'Rua do Liceu 7', '4700-222', 'Braga', '', '', '', 'nreis');
CREATE OR REPLACE TABLE refAtribuicoes (inicio VARCHAR(30), fim VARCHAR(30), pedido DATETIME);
DELIMITER //
CREATE OR REPLACE PROCEDURE SIGEutilizadores() SELECT * FROM pessoas //
CREATE OR REPLACE PROCEDURE SIGErefAtribuir(p_inicio VARCHAR(30), p_fim VARCHAR(30)) BEGIN
  INSERT INTO refAtribuicoes VALUES (p_inicio, p_fim, NOW());
  SELECT NOW() AS data, 1 AS idRefeitorio, CONCAT('Refeições atribuídas de ', p_inicio, ' a ', p_fim) AS mensagem; END //
DELIMITER ;
