/*
 * The numeric values do not follow the L, M, Q, H letter order.
 */
namespace QRCode4CS
{   
    public enum QRErrorCorrectLevel {
        L = 1,
        M = 0,
        Q = 3,
        H = 2
    }
}
