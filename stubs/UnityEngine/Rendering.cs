// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>A blank placeholder image of a given size in world units.</summary>
    public class Sprite : Object
    {
        [SerializeField] private Vector2 m_Size = Vector2.one;

        public Bounds bounds => new(Vector3.zero, m_Size);

        public static Sprite Create(string name, float width = 1, float height = 1) =>
            new() { name = name, m_Size = new Vector2(width, height) };
    }

    public class Renderer : Component
    {
        [SerializeField] private bool m_Enabled = true;
        [SerializeField] private int m_SortingOrder;

        public bool enabled
        {
            get => m_Enabled;
            set => m_Enabled = value;
        }

        public int sortingOrder
        {
            get => m_SortingOrder;
            set => m_SortingOrder = value;
        }

        public bool isVisible { get; private set; }

        /// <summary>
        /// Renderers other than SpriteRenderer have zero-size bounds at their position here, while
        /// Unity gives the drawn extent.
        /// </summary>
        public virtual Bounds bounds => new(transform.position, Vector3.zero);

        /// <summary>Sends OnBecameVisible / OnBecameInvisible when a renderer's bounds enter or leave the main camera's view.</summary>
        internal static void UpdateVisibility()
        {
            var camera = Camera.main;
            // Only SpriteRenderers are checked, so isVisible of a LineRenderer or SpriteMask stays
            // false here. Unity tracks every renderer.
            foreach (var renderer in Engine.LiveObjects().SelectMany(go => go.GetComponents<SpriteRenderer>()).ToList())
            {
                if (renderer.destroyed) continue;
                var live = renderer.gameObject.IsLive && renderer.m_Enabled && renderer.sprite != null;
                if (!live)
                {
                    renderer.isVisible = false;
                    continue;
                }
                // Only the main camera counts here, whereas Unity counts any camera that renders
                // the object, the editor scene view included.
                var visible = camera != null && camera.Sees(renderer.bounds);
                if (visible == renderer.isVisible) continue;
                renderer.isVisible = visible;
                foreach (var behaviour in renderer.gameObject.GetComponents<MonoBehaviour>())
                {
                    Engine.Send(behaviour, visible ? "OnBecameVisible" : "OnBecameInvisible");
                }
            }
        }
    }

    public class SpriteRenderer : Renderer
    {
        [SerializeField] private Sprite m_Sprite;
        [SerializeField] private Color m_Color = Color.white;

        public Sprite sprite
        {
            get => m_Sprite;
            set => m_Sprite = value;
        }

        public Color color
        {
            get => m_Color;
            set => m_Color = value;
        }

        public override Bounds bounds
        {
            get
            {
                if (m_Sprite == null) return new Bounds(transform.position, Vector3.zero);
                var extents = m_Sprite.bounds.extents;
                Vector3 min = Vector3.one * float.MaxValue, max = Vector3.one * float.MinValue;
                foreach (var corner in new[] { new Vector3(-1, -1), new Vector3(-1, 1), new Vector3(1, -1), new Vector3(1, 1) })
                {
                    var world = transform.TransformPoint(Vector3.Scale(corner, extents));
                    min = new Vector3(Mathf.Min(min.x, world.x), Mathf.Min(min.y, world.y), transform.position.z);
                    max = new Vector3(Mathf.Max(max.x, world.x), Mathf.Max(max.y, world.y), transform.position.z);
                }
                return new Bounds((min + max) / 2, max - min);
            }
        }
    }

    public class SpriteMask : Renderer
    {
        [SerializeField] private int m_FrontSortingOrder;

        public int frontSortingOrder
        {
            get => m_FrontSortingOrder;
            set => m_FrontSortingOrder = value;
        }

        [SerializeField] private int m_BackSortingOrder;

        public int backSortingOrder
        {
            get => m_BackSortingOrder;
            set => m_BackSortingOrder = value;
        }
    }

    public class LineRenderer : Renderer
    {
        [SerializeField] private Vector3[] m_Positions = new Vector3[2];
        [SerializeField] private float m_WidthMultiplier = 1;

        public int positionCount
        {
            get => m_Positions.Length;
            set => System.Array.Resize(ref m_Positions, value);
        }

        public float widthMultiplier
        {
            get => m_WidthMultiplier;
            set => m_WidthMultiplier = value;
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= m_Positions.Length)
            {
                Debug.LogError($"LineRenderer.SetPosition index out of bounds!");
                return;
            }
            m_Positions[index] = position;
        }
    }

    /// <summary>Plays for its duration on scaled time; no particles are simulated.</summary>
    public class ParticleSystem : Component
    {
        [SerializeField] private float m_Duration = 1;
        private double _playStart = -1;

        public MainModule main => new(this);

        /// <summary>
        /// isPlaying turns false once the duration has passed on scaled time. There is no looping
        /// and no particles left alive after the duration, unlike Unity, where systems loop by
        /// default.
        /// </summary>
        public bool isPlaying => _playStart >= 0 && Engine.ScaledTime - _playStart < m_Duration - 1e-6;

        public void Play() => _playStart = Engine.ScaledTime;

        public void Stop() => _playStart = -1;

        public readonly struct MainModule
        {
            private readonly ParticleSystem _system;

            internal MainModule(ParticleSystem system) => _system = system;

            public float duration
            {
                get => _system.m_Duration;
                set => _system.m_Duration = value;
            }
        }
    }

    public class Camera : Behaviour
    {
        [SerializeField] private float m_OrthographicSize = 5;

        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        public float orthographicSize
        {
            get => m_OrthographicSize;
            set => m_OrthographicSize = value;
        }

        public float aspect => (float)Engine.ScreenWidth / Engine.ScreenHeight;
        private static int pixelWidth => Engine.ScreenWidth;
        private static int pixelHeight => Engine.ScreenHeight;

        private Vector2 HalfSize => new(m_OrthographicSize * aspect, m_OrthographicSize);

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            // The camera's rotation is ignored and projection is always orthographic here, while
            // Unity also applies rotation and perspective.
            var origin = transform.position;
            return new Vector3(origin.x + (position.x - 0.5f) * 2 * HalfSize.x, origin.y + (position.y - 0.5f) * 2 * HalfSize.y,
                origin.z + position.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var origin = transform.position;
            return new Vector3((position.x - origin.x) / (2 * HalfSize.x) + 0.5f, (position.y - origin.y) / (2 * HalfSize.y) + 0.5f,
                position.z - origin.z);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position) => new(position.x * pixelWidth, position.y * pixelHeight, position.z);

        public Vector3 ScreenToWorldPoint(Vector3 position) =>
            ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));

        internal bool Sees(Bounds bounds)
        {
            Vector2 center = transform.position, half = HalfSize;
            return bounds.max.x > center.x - half.x && bounds.min.x < center.x + half.x &&
                   bounds.max.y > center.y - half.y && bounds.min.y < center.y + half.y;
        }
    }
}
