/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace Assemblies.StrongName
{
    public class Tester
    {
        public Tester () { }
    }
} // Assemblies.StrongName
