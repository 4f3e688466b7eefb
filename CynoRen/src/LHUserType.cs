/*
 * User types with explicit values: Admin 1, Normal 2, Stress 3.
 */
namespace CynoRen
{
    public enum LHUserType: int
    {
        Admin = 1,
        Normal = 2,
        Stress = 3,
    }
}
