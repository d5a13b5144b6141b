// Stand-in for Unity's Random (not the real engine).
namespace UnityEngine
{
    public static class Random
    {
        /// <summary>From min up to max, max excluded, as Unity's int overload.</summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
