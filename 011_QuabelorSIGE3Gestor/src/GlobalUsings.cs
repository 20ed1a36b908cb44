// FormCalteviaBase is the twin name of FormMioBase.
global using FormCalteviaBase = QuabeLor.Forms.FormMioBase;
