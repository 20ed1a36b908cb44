-- The language the code starts with (QuabeLor.Regional.RegionalSettings: "Português", "pt"). Sistema > Idiomas lists
-- the languages without adding any; its Regional command sets each one's regional settings, and an operator's record
-- chooses its language.
INSERT INTO corLanguage (`Nome`, `Sigla`) SELECT 'Português', 'pt' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM corLanguage WHERE deleted = 0);
