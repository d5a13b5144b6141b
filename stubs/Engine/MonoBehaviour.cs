// Stand-in for Unity's MonoBehaviour (not the real engine): the base of every script.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Coroutines.Start(routine);
        }
    }
}
