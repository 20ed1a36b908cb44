/*
 * Maps a user onto a row of the TABUTI table. InitFields registers sixteen columns in a fixed
 * order, and the typed properties read and write FieldValues by that same position.
 * InsertUtilizador fills fifteen columns from a Utilizador and fixed constants, sets CODEMP only
 * when the configured company code is nonzero, and then calls the base Insert. UpdateUtilizador
 * overwrites only the process, name, key, card and company columns before calling the base Update.
 * TABUTIList is an empty typed list of these rows.
 */
using System;
using NLog;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Applications;



namespace QuabeLor.Partners.TempoReal2000
{
    public class TABUTI : IR.Bases.Data.IRItemBase
    {
        protected override string TableName { get { return "TABUTI"; } }

        #region Init
        protected override void InitFields()
        {
            // CODUTI is registered as the key with false, while UnitStatus and V20Records pass
            // true for their ID keys; InsertUtilizador always assigns CODUTI itself.
            AddKey<int>("CODUTI", false);
            AddField<string>("LOGUTI");
            AddField<string>("NOMUTI");
            AddField<string>("PASUTI");
            AddField<string>("ADMUTI");
            AddField<int>("CODLOC");
            AddField<string>("ANAUTI");
            AddField<string>("ALTUTI");
            AddField<int>("CODGRP");
            AddField<string>("ANUUTI");
            AddField<byte>("EXPORTAR");
            AddField<string>("CARUTI");
            AddField<int>("CODSER");
            AddField<string>("WEBUTI");
            AddField<int>("CHEUTI");
            AddField<int>("CODEMP");
        }
        #endregion


        #region Propriedades

        /// <summary>
        /// Each property index is the column's position in InitFields, so adding or reordering a
        /// column means renumbering every index after it.
        /// </summary>
        public int CODUTI
        {
            get { return (int)FieldValues[00]; }
            set { FieldValues[00] = value; }
        }
        public string LOGUTI
        {
            get { return (string)FieldValues[01]; }
            set { FieldValues[01] = value; }
        }
        public string NOMUTI
        {
            get { return (string)FieldValues[02]; }
            set { FieldValues[02] = value; }
        }
        public string PASUTI
        {
            get { return (string)FieldValues[03]; }
            set { FieldValues[03] = value; }
        }
        public string ADMUTI
        {
            get { return (string)FieldValues[04]; }
            set { FieldValues[04] = value; }
        }
        public int CODLOC
        {
            get { return (int)FieldValues[05]; }
            set { FieldValues[05] = value; }
        }
        public string ANAUTI
        {
            get { return (string)FieldValues[06]; }
            set { FieldValues[06] = value; }
        }
        public string ALTUTI
        {
            get { return (string)FieldValues[07]; }
            set { FieldValues[07] = value; }
        }
        public int CODGRP
        {
            get { return (int)FieldValues[08]; }
            set { FieldValues[08] = value; }
        }
        public string ANUUTI
        {
            get { return (string)FieldValues[09]; }
            set { FieldValues[09] = value; }
        }
        public byte EXPORTAR
        {
            // Unboxing needs the stored value to be exactly a byte; a boxed int here, or null,
            // makes this getter throw.
            get { return (byte)FieldValues[10]; }
            set { FieldValues[10] = value; }
        }
        public string CARUTI
        {
            get { return (string)FieldValues[11]; }
            set { FieldValues[11] = value; }
        }
        public int CODSER
        {
            get { return (int)FieldValues[12]; }
            set { FieldValues[12] = value; }
        }
        public string WEBUTI
        {
            get { return (string)FieldValues[13]; }
            set { FieldValues[13] = value; }
        }
        public int CHEUTI
        {
            get { return (int)FieldValues[14]; }
            set { FieldValues[14] = value; }
        }
        public int CODEMP
        {
            get { return (int)FieldValues[15]; }
            set { FieldValues[15] = value; }
        }
        #endregion


        #region public Load


        #endregion


        #region public Methods


        /// <summary>
        /// Builds a complete new row from the user, writing every column except CODEMP
        /// unconditionally, then inserts it.
        /// </summary>
        public void InsertUtilizador(Utilizador utilizador)
        {
            try
            {
                CODUTI = MioConv.ToInt(utilizador.ChaveCodutiTr2000);
                LOGUTI = utilizador.Processo.ToString();
                NOMUTI = utilizador.Nome;
                // The password is left empty, and the remaining non-user columns get fixed values
                // such as "0", 1 and 0.
                PASUTI = "";
                ADMUTI = "0";
                CODLOC = 1;
                ANAUTI = "0";
                ALTUTI = utilizador.ChaveTr2000;
                CODGRP = 0;
                ANUUTI = "0";
                EXPORTAR = 1;
                CARUTI = utilizador.CardNumberAsStr;
                CODSER = 0;
                WEBUTI = "0";
                CHEUTI = 0;
                // A zero company code leaves CODEMP at whatever value the row already holds.
                if(MioApplication.SIGE.Params.Integracoes.TR2000.CodEmpresa!=0)
                    CODEMP = MioApplication.SIGE.Params.Integracoes.TR2000.CodEmpresa;

            }
            catch (Exception e)
            {
                // The log line carries the card number and both keys so the failing user can be
                // identified.
                MioApplicationBase.Log("T: " + e.Message + "|" + utilizador.CardNumberAsStr + "|" + utilizador.ChaveTr2000 + "|" + utilizador.ChaveCodutiTr2000);
            }
            // Insert runs even after a caught exception, so the row is written with the columns
            // that were set before the failing step.
            base.Insert();
        }
        /// <summary>
        /// Columns this method does not touch keep their loaded values; unlike InsertUtilizador,
        /// any exception reaches the caller.
        /// </summary>
        public void UpdateUtilizador(Utilizador utilizador)
        {
            LOGUTI = utilizador.Processo.ToString();
            NOMUTI = utilizador.Nome;
            ALTUTI = utilizador.ChaveTr2000;
            CARUTI = utilizador.CardNumberAsStr;
            if (MioApplication.SIGE.Params.Integracoes.TR2000.CodEmpresa != 0)
                CODEMP = MioApplication.SIGE.Params.Integracoes.TR2000.CodEmpresa;
            base.Update();
        }

        #endregion
    }
    /// <summary>
    /// Adds no members; it gives the generic list base a named type for TABUTI rows.
    /// </summary>
    public class TABUTIList : IR.Bases.Data.IRListBase<TABUTI>
    {
    }
}
