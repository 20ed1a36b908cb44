/*
 * The base user record: UPD, USR and PC audit fields, a code, phones and email, postal code with
 * designation and extension, address and locality, full and short names, sex, birth date,
 * nationality and birthplace, identity card number with expiry, issue date and file, a user ID, a
 * taxpayer number and an external ID. Every member is a read-write property.
 */
using System;

namespace QuabeLor.Business.Utilizadores
{
	public interface ItblUtilizadorBase : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
		DateTime UPD
		{
			get;
			set;
		}
		long USR
		{
			get;
			set;
		}
		long PC
		{
			get;
			set;
		}
		string Codigo
		{
			get;
			set;
		}
		string Telemovel
		{
			get;
			set;
		}
		string Email
		{
			get;
			set;
		}
		string TelCasa
		{
			get;
			set;
		}
		string CodigoPostal
		{
			get;
			set;
		}
		string CodigoPostalDesignacao
		{
			get;
			set;
		}
		string CodigoPostalExtencao
		{
			get;
			set;
		}
		string Morada
		{
			get;
			set;
		}
		string Localidade
		{
			get;
			set;
		}
		string NomeCompleto
		{
			get;
			set;
		}
		string Nome
		{
			get;
			set;
		}
		QuabeLor.Types.Enums2.Sexos Sexo
		{
			get;
			set;
		}
		DateTime DataNascimento
		{
			get;
			set;
		}
		string Nacionalidade
		{
			get;
			set;
		}
		string Naturalidade
		{
			get;
			set;
		}
		string BI
		{
			get;
			set;
		}
		DateTime BIValidade
		{
			get;
			set;
		}
		long UtilizadorID
		{
			get;
			set;
		}
		string NContribuinte
		{
			get;
			set;
		}
		DateTime BIDataEmissao
		{
			get;
			set;
		}
		string BIArquivo
		{
			get;
			set;
		}
        string ExternalID
        {
            get;
            set;
        }



	}
}
