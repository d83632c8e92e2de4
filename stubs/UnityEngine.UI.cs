// Stand-in for Unity's UnityEngine.UI, not Unity itself: an Image keeps the colour that the scripts give it; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Color color;
    }
}
