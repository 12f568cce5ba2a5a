using UnityEngine;

namespace GALBENO.Utils
{
    /// <summary>
    /// Names a scene to load, so managers reference scenes as assets instead of strings.
    /// </summary>
    [CreateAssetMenu]
    public class SceneAsset : ScriptableObject
    {
        [field: SerializeField]
        public string SceneName { get; private set; }
    }
}
