// Stand-in for Unity's UnityEngine.UI (not the real engine): a label and an input box, each its text.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text = "";
    }

    public class InputField
    {
        public string text = "";
    }
}
