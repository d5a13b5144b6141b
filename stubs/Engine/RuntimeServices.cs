// Stand-in for Boo's runtime (Boo.Lang is not on NuGet): string plus number, as UnityScript emitted.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, int rhs)
        {
            return lhs + rhs;
        }
    }
}
