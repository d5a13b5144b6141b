// Stand-in for Unity's Header attribute (not the real engine): an Inspector label, no behaviour.
namespace UnityEngine
{
    public class HeaderAttribute : System.Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}
