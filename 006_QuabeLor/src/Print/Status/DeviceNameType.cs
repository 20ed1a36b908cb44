/*
 * Chooses one of three identifiers: DeviceID, Name or ShareName.
 */
namespace QuabeLor.Print.Status
{
	public enum DeviceNameType
	{
		DeviceID,
		Name,
		ShareName
	}
}
