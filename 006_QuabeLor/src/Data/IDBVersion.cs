namespace QuabeLor.Data
{
    using System;

	/// <summary>
    /// O Object tblVersao.
	/// </summary>
	public interface IDBVersion
	{
		/// <summary>
		/// Date of this version record.
		/// </summary>
		DateTime Data { get; set; }

        /// <summary>
        /// Primary key of the version record.
        /// </summary>
        long ID { get; set; }

		/// <summary>
		/// Version text stored in the database.
		/// </summary>
		string Version { get; set; }
	}
}
