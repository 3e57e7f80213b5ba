/*
 * Declares AssemblySpec as a public class with no members.
 */
namespace valdaTec
{
    public class AssemblySpec
    {
    }
}
