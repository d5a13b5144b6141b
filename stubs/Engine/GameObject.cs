// Stand-in for Unity's GameObject (not the real engine): only its active state.
namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}
