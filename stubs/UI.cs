// Stand-in for Unity's UI (namespace UnityEngine.UI): an Image keeps its colour and whether it is
// shown, a Text keeps its text; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Color color = new Color(1f, 1f, 1f);
    }

    public class Text : Behaviour
    {
        public string text = "";
    }
}
