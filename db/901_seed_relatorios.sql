-- The stored reports that the Gestor prints by number (Relatorio.GetByCodigo), each with its query, a group and its
-- fields, in their plainest form (Relatorios edits them afterwards): 1206, Utilizadores Dentro's Imprimir, the access
-- locals and how many users are inside each (tblUtilizadoresDentro, as the screen lists them).
INSERT INTO tblFonte (`Nome`, `TamanhoLetra`) VALUES ('Arial', 10);
SET @fonte = LAST_INSERT_ID();
INSERT INTO tblQuery (`Nome`, `QuerySQL`) VALUES ('Utilizadores Dentro',
  'SELECT Nome AS Local, UtilizadoresDentro, ID FROM tblUtilizadoresDentro WHERE deleted = 0 ORDER BY Nome');
INSERT INTO tblRelatorio (`Nome`, `NumeroRelatorio`, `refRelatorioQuery`, `TipoCaberecalhoRelatorioAsInt`) VALUES ('Utilizadores Dentro', 1206, LAST_INSERT_ID(), 1);
INSERT INTO tblGrupo (`refRelatorio`, `TipoGrupoAsInt`) VALUES (LAST_INSERT_ID(), 2);
SET @grupo = LAST_INSERT_ID();
INSERT INTO tblCampo (`Designacao`, `refFont`, `refFontLinha`, `refGrupo`, `PosicaoX`, `Tamanho`, `MostraDesignacao`, `Ordem`, `IndexQuery`, `Visivel`, `Chave`) VALUES
  ('Local', @fonte, @fonte, @grupo, 0, 120, 1, 0, 0, 1, 0),
  ('Utilizadores Dentro', @fonte, @fonte, @grupo, 120, 50, 1, 1, 1, 1, 0),
  ('ID', @fonte, @fonte, @grupo, 0, 0, 0, 2, 2, 1, 1);
