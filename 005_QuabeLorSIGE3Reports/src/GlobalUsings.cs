// GLOBAL.DeleteErrors (QuabeLor.Forms.GLOBAL) as the report screens name it.
global using GLOBAL = QuabeLor.Forms.GLOBAL;
// FormCalteviaBase is the twin name of FormMioBase.
global using FormCalteviaBase = QuabeLor.Forms.FormMioBase;
