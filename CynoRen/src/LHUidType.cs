/*
 * Credential kinds with explicit values: fingerprint 1, password 2, card 3.
 */
namespace CynoRen
{
    public enum LHUidType: int
    {
        Fingerprint = 1,
        Password = 2,
        Card = 3,
    }
}
