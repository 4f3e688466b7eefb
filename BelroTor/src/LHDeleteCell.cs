/*
 * Declares LHDeleteCell as an LHBaseCell subclass that adds no members.
 */
namespace BelroTor
{
    public class LHDeleteCell : LHBaseCell
    {
    }
}
