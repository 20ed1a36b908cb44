/*
 * Eight mask patterns; each name spells its value in binary, e.g. 101 = 5.
 */
namespace QRCode4CS
{
    public enum QRMaskPattern {
		PATTERN000 = 0,
		PATTERN001 = 1,
		PATTERN010 = 2,
		PATTERN011 = 3,
		PATTERN100 = 4,
		PATTERN101 = 5,
		PATTERN110 = 6,
		PATTERN111 = 7
	};
}
