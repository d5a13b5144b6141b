// Stand-in for Unity Ads (not the ad service): an ad is always ready and showing one only says so.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool IsReady()
        {
            return true;
        }

        public static void Show()
        {
            System.Console.WriteLine("Advertisement: an ad was shown");
        }
    }
}
