// Stand-in for Unity's WWW (not the real engine): a real HTTP GET, done before the constructor
// returns, so a coroutine yielding it resumes next frame; the text is empty when the fetch fails.
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = System.TimeSpan.FromSeconds(10) };

        public readonly string text = "";

        public WWW(string url)
        {
            try
            {
                text = client.GetStringAsync(url).GetAwaiter().GetResult();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
