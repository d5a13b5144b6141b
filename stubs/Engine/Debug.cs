// Stand-in for Unity's Debug (not the real engine): prints to the console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine("Debug.Log: " + message);
        }

        internal static void LogException(System.Exception e)
        {
            System.Console.WriteLine("Exception: " + e.GetType().Name + ": " + e.Message);
        }
    }
}
