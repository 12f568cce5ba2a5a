// Stand-in for Unity Input System, written for GALBENO; not the real package.
namespace UnityEngine.InputSystem.Interactions
{
    public class PressInteraction
    {
    }
}

namespace UnityEngine.InputSystem.UI
{
    public class InputSystemUIInputModule : MonoBehaviour
    {
    }
}

namespace UnityEngine.InputSystem.OnScreen
{
    public abstract class OnScreenControl : MonoBehaviour
    {
    }
}

namespace UnityEngine.InputSystem.EnhancedTouch
{
    public class TouchSimulation : MonoBehaviour
    {
    }
}
