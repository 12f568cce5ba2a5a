using UnityEngine;

namespace GALBENO.Projectile
{
    /// <summary>
    /// Each instance gets its own sorting slot, so a mask only clips the renderers of its own
    /// bubble.
    /// </summary>
    public class BubbleMask : MonoBehaviour
    {
        /// <summary>
        /// Static and never reset, so the order keeps going up across every instance created in
        /// this session.
        /// </summary>
        private static int BubbleMaskIndex = 1;

        private void Awake()
        {
            var mask = GetComponent<SpriteMask>();
            var renderers = GetComponentsInChildren<SpriteRenderer>();
            foreach (var r in renderers)
            {
                r.sortingOrder = BubbleMaskIndex;
            }

            // The mask's range ends at the renderers' order and begins one below it, so only those
            // renderers fall inside its range.
            mask.frontSortingOrder = BubbleMaskIndex;
            mask.backSortingOrder = BubbleMaskIndex - 1;
            BubbleMaskIndex++;
        }
    }
}
