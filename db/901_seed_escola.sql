-- The school, its default establishment and its company, which the Gestor expects to be there: Sistema > Dados Escola
-- edits the school's row (frmEscola.Update saves the row Escola.Get finds, and every document and report header prints
-- it); a card, class or station given no establishment gets the default one (Establecimento.GetDefaultEntidade); with
-- no company chosen at the login, the Gestor works in the principal one (SetEntidadeIfNull), whose series and
-- documents are its own. Only a name to edit (Sistema > Dados Escola, Sistema > Estabelecimento, Sistema > Entidade).
INSERT INTO corEscola (`Nome`, `Morada`, `MoradaFacturacao`) SELECT 'Escola', '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM corEscola WHERE deleted = 0);
INSERT INTO tblEstablecimento (`Nome`, `Defeito`) SELECT 'Estabelecimento', 1 FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM tblEstablecimento WHERE deleted = 0);
INSERT INTO corEntidade (`Nome`, `Principal`) SELECT 'Entidade', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM corEntidade WHERE deleted = 0);
