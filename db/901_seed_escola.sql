-- The school and its default establishment, which the Gestor expects to be there: Sistema > Dados Escola edits the
-- school's row (frmEscola.Update saves the row Escola.Get finds, and every document and report header prints it), and
-- a card, class or station given no establishment gets the default one (Establecimento.GetDefaultEntidade). Only a
-- name to edit (Sistema > Dados Escola, Sistema > Estabelecimento).
INSERT INTO corEscola (`Nome`, `Morada`, `MoradaFacturacao`) SELECT 'Escola', '', '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM corEscola WHERE deleted = 0);
INSERT INTO tblEstablecimento (`Nome`, `Defeito`) SELECT 'Estabelecimento', 1 FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM tblEstablecimento WHERE deleted = 0);
