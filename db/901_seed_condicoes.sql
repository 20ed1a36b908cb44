-- The payment condition a client is given (tblCondicaoPagamento: "Pronto pagamento", 0 days). No screen adds one: a
-- client's record only chooses among them, and the users' converter to clients (frmConverterToCliente, which gives each
-- new client the first one) and the pre-registration's Passar para aluno refuse to work while there is none.
INSERT INTO tblCondicaoPagamento (`Codigo`, `Nome`, `Dias`) SELECT 'PP', 'Pronto pagamento', 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM tblCondicaoPagamento WHERE deleted = 0);
