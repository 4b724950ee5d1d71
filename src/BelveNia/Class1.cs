/*
 * Declares an empty public class that has no members and no behaviour.
 */
namespace BelveNia
{
    public class Class1
    {
    }
}
