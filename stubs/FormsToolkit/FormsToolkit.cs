// Stands in for FormsToolkit: MainActivity imports its namespace but calls nothing of it, so
// the namespace holds one empty class.
namespace FormsToolkit
{
    public static class Toolkit
    {
    }
}
