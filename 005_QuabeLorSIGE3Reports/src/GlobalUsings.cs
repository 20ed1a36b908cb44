// GLOBAL.DeleteErrors (QuabeLor.Forms.GLOBAL) as the report screens name it.
global using GLOBAL = QuabeLor.Forms.GLOBAL;
