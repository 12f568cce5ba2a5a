// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        [SerializeField] private bool m_IsTrigger;
        [SerializeField] private Vector2 m_Offset;

        public bool isTrigger
        {
            get => m_IsTrigger;
            set => m_IsTrigger = value;
        }

        public Vector2 offset
        {
            get => m_Offset;
            set => m_Offset = value;
        }

        public Rigidbody2D attachedRigidbody => GetComponentInParent<Rigidbody2D>();

        internal bool Simulated => enabled && gameObjectRef.IsLive;
        internal Vector2 Center => transform.TransformPoint(m_Offset);
        /// <summary>
        /// Any collider that is not a circle has radius zero here, so it overlaps only within the
        /// other shape's radius of its center. Unity uses the collider's real shape.
        /// </summary>
        internal virtual float WorldRadius => 0;
    }

    public class CircleCollider2D : Collider2D
    {
        [SerializeField] private float m_Radius = 0.5f;

        public float radius
        {
            get => m_Radius;
            set => m_Radius = value;
        }

        internal override float WorldRadius
        {
            get
            {
                var scale = transform.lossyScale;
                return m_Radius * Mathf.Max(Mathf.Abs(scale.x), Mathf.Abs(scale.y));
            }
        }
    }

    public class Rigidbody2D : Component
    {
        [SerializeField] private float m_GravityScale = 1;
        [SerializeField] private Vector2 m_Velocity;

        public float gravityScale
        {
            get => m_GravityScale;
            set => m_GravityScale = value;
        }

        public Vector2 velocity
        {
            get => m_Velocity;
            set => m_Velocity = value;
        }
    }

    public static class Physics2D
    {
        public const int DefaultRaycastLayers = ~(1 << 2);
        private static readonly bool[,] IgnoredLayers = new bool[32, 32];
        private static readonly HashSet<(Collider2D, Collider2D)> Contacts = new();

        public static Vector2 gravity { get; set; } = new(0, -9.81f);

        internal static void ResetSettings()
        {
            System.Array.Clear(IgnoredLayers);
            Contacts.Clear();
            gravity = new Vector2(0, -9.81f);
        }

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            IgnoredLayers[layer1, layer2] = ignore;
            IgnoredLayers[layer2, layer1] = ignore;
        }

        private static IEnumerable<Collider2D> Colliders() =>
            Engine.LiveObjects().Where(go => go.IsLive).SelectMany(go => go.GetComponents<Collider2D>()).Where(c => c.enabled);

        private static IEnumerable<Collider2D> Overlapping(Vector2 point, float radius, int layerMask) =>
            Colliders().Where(c => (layerMask & (1 << c.gameObject.layer)) != 0 &&
                                   Vector2.Distance(c.Center, point) <= c.WorldRadius + radius);

        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask = DefaultRaycastLayers) =>
            Overlapping(point, radius, layerMask).FirstOrDefault();

        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask = DefaultRaycastLayers) =>
            Overlapping(point, radius, layerMask).ToArray();

        /// <summary>One fixed step: bodies fall and move, then new trigger contacts send OnTriggerEnter2D to both objects.</summary>
        internal static void Simulate(float step)
        {
            var colliders = Colliders().ToList();
            // Bodies move only by gravity and their own velocity. Unlike Unity, solid colliders
            // never block or push each other here, and there is no drag or mass.
            foreach (var body in colliders.Select(c => c.attachedRigidbody).Where(b => b != null).Distinct())
            {
                body.velocity += gravity * (body.gravityScale * step);
                body.transform.position += (Vector3)(body.velocity * step);
            }

            Contacts.RemoveWhere(pair => !pair.Item1.Simulated || !pair.Item2.Simulated || !Touching(pair.Item1, pair.Item2));
            var entered = new List<(Collider2D, Collider2D)>();
            for (var i = 0; i < colliders.Count; i++)
            {
                for (var j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    // Unlike Unity, which needs a Rigidbody2D on at least one side, here a trigger
                    // pair needs no Rigidbody2D; one trigger collider is enough. Only entry is
                    // sent: there is no OnTriggerStay2D or OnTriggerExit2D.
                    if (!a.isTrigger && !b.isTrigger) continue;
                    if (a.gameObject == b.gameObject || IgnoredLayers[a.gameObject.layer, b.gameObject.layer]) continue;
                    if (!Touching(a, b) || !Contacts.Add((a, b))) continue;
                    entered.Add((a, b));
                }
            }
            foreach (var (a, b) in entered)
            {
                SendTrigger(a, b);
                SendTrigger(b, a);
            }
        }

        private static bool Touching(Collider2D a, Collider2D b) => Vector2.Distance(a.Center, b.Center) < a.WorldRadius + b.WorldRadius;

        private static void SendTrigger(Collider2D self, Collider2D other)
        {
            if (!self.Simulated || !other.Simulated) return;
            foreach (var behaviour in self.gameObject.GetComponents<MonoBehaviour>()) Engine.Send(behaviour, "OnTriggerEnter2D", other);
        }
    }
}
