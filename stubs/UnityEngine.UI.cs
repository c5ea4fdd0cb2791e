// Stand-ins for Unity's UI and event system, and for DOTween, which animates nothing.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}

namespace DG.Tweening
{
    public class Tweener
    {
        public bool isPlaying;

        public void Restart() => isPlaying = true;
    }
}
