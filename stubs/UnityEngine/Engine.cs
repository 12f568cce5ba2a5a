// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.StandIn
{
    /// <summary>
    /// The host's side of the engine: the frame loop, scene and resource registration, project settings (layers).
    /// Frames are fixed at 1/60 s of unscaled time so runs repeat exactly.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Runs the imitation frame loop. Each Step advances time, runs actions queued for the next
        /// frame, and sends FixedUpdate with a physics step as often as the fixed accumulator
        /// allows. It then sends Start and Update, raises Updated, and runs due invokes, coroutines
        /// and queued destroys, in that order. Per-script flags (awoken, enabledState, started) let
        /// UpdateActivation and Step send Awake, OnEnable, OnDisable and Start at the right
        /// moments. Objects outside a loaded scene get no messages.
        /// </summary>
        public const float FrameTime = 1f / 60f;

        /// <summary>Raised once per frame after every script's Update; tweens advance here.</summary>
        public static event Action Updated;

        /// <summary>Raised by Reset so packages clear their static state.</summary>
        public static event Action Resetting;

        public static TextWriter Log { get; set; } = Console.Out;
        public static bool QuitRequested { get; internal set; }
        public static int FrameCount { get; private set; }
        public static int ScreenWidth { get; set; } = 1080;
        public static int ScreenHeight { get; set; } = 1920;
        public static readonly string[] LayerNames = new string[32];

        internal static SceneData BuildingScene;
        internal static readonly List<SceneData> Scenes = new();
        internal static SceneData ActiveScene;
        internal static double ScaledTime, UnscaledTime;
        internal static float TimeScale = 1f, DeltaTime, UnscaledDeltaTime;
        internal static bool InFixedStep;

        private static readonly Dictionary<string, Action> SceneBuilders = new();
        private static readonly Dictionary<string, Object> ResourcesByPath = new();
        private static readonly List<Coroutine> Coroutines = new();
        private static readonly List<PendingInvoke> Invokes = new();
        private static readonly List<Object> DestroyQueue = new();
        private static readonly List<Action> NextFrameActions = new();
        private static readonly Dictionary<(Type, string), MethodInfo> Messages = new();
        private static double _fixedAccumulator;

        static Engine() => ResetSettings();

        private static void ResetSettings()
        {
            Array.Clear(LayerNames);
            LayerNames[0] = "Default";
            LayerNames[1] = "TransparentFX";
            LayerNames[2] = "Ignore Raycast";
            LayerNames[4] = "Water";
            LayerNames[5] = "UI";
        }

        public static void RegisterScene(string sceneName, Action build) => SceneBuilders[sceneName] = build;

        public static void RegisterResource(string path, Object asset) => ResourcesByPath[path] = asset;

        internal static Object LoadResource(string path) => ResourcesByPath.TryGetValue(path, out var asset) ? asset : null;

        /// <summary>Destroys every scene and object and clears all engine and package state, for a fresh game.</summary>
        public static void Reset()
        {
            foreach (var scene in Scenes)
            {
                foreach (var go in scene.roots.ToArray()) MarkDestroyed(go);
                scene.unloaded = true;
            }
            Scenes.Clear();
            ActiveScene = BuildingScene = null;
            SceneBuilders.Clear();
            ResourcesByPath.Clear();
            Coroutines.Clear();
            Invokes.Clear();
            DestroyQueue.Clear();
            NextFrameActions.Clear();
            ScaledTime = UnscaledTime = _fixedAccumulator = 0;
            TimeScale = 1;
            DeltaTime = UnscaledDeltaTime = 0;
            FrameCount = 0;
            QuitRequested = false;
            ResetSettings();
            Physics2D.ResetSettings();
            Random.InitState(0);
            Resetting?.Invoke();
        }

        /// <summary>Runs frames for the given unscaled time.</summary>
        public static void Run(float seconds)
        {
            var frames = Mathf.RoundToInt(seconds / FrameTime);
            for (var i = 0; i < frames && !QuitRequested; i++) Step();
        }

        /// <summary>Runs one frame.</summary>
        public static void Step()
        {
            UnscaledDeltaTime = FrameTime;
            DeltaTime = FrameTime * TimeScale;
            UnscaledTime += UnscaledDeltaTime;
            ScaledTime += DeltaTime;

            var pending = NextFrameActions.ToArray();
            NextFrameActions.Clear();
            foreach (var action in pending) action();

            _fixedAccumulator += DeltaTime;
            while (_fixedAccumulator >= Time.fixedDeltaTime - 1e-6)
            {
                _fixedAccumulator -= Time.fixedDeltaTime;
                InFixedStep = true;
                // FixedUpdate goes to every script on a live object, whether or not it is enabled
                // or started. Unity sends it only to enabled scripts, and only after their Start.
                foreach (var behaviour in LiveBehaviours()) Send(behaviour, "FixedUpdate");
                Physics2D.Simulate(Time.fixedDeltaTime);
                InFixedStep = false;
            }

            var behaviours = LiveBehaviours();
            foreach (var behaviour in behaviours)
            {
                if (!behaviour.started && behaviour.enabledState)
                {
                    behaviour.started = true;
                    // A Start that returns IEnumerator is only called here, so its body never
                    // runs. Unity runs such a Start as a coroutine.
                    Send(behaviour, "Start");
                }
            }
            foreach (var behaviour in behaviours)
            {
                if (behaviour.started && behaviour.enabledState && !behaviour.destroyed) Send(behaviour, "Update");
            }

            // No LateUpdate message is sent after Update here. Unity sends one every frame.
            Guard(() => Updated?.Invoke());
            RunInvokes();
            RunCoroutines();
            ProcessDestroyQueue();
            Renderer.UpdateVisibility();
            FrameCount++;
        }

        internal static void OnNextFrame(Action action) => NextFrameActions.Add(action);

        #region Objects and messages

        internal static IEnumerable<GameObject> LiveObjects()
        {
            foreach (var scene in Scenes.ToArray())
            {
                if (!scene.loaded || scene.unloaded) continue;
                foreach (var root in scene.roots.ToArray())
                {
                    foreach (var go in Walk(root)) yield return go;
                }
            }
        }

        private static IEnumerable<GameObject> Walk(GameObject go)
        {
            yield return go;
            foreach (var child in go.transform.children.ToArray())
            {
                foreach (var descendant in Walk(child.gameObject)) yield return descendant;
            }
        }

        internal static List<Behaviour> LiveBehaviours() =>
            LiveObjects().Where(go => go.IsLive).SelectMany(go => go.components.OfType<Behaviour>()).ToList();

        /// <summary>Calls a message method by name on a script, private or not, as Unity does; an exception is logged.</summary>
        internal static void Send(Component target, string message, params object[] args)
        {
            var method = FindMessage(target.GetType(), message);
            if (method == null) return;
            try
            {
                method.Invoke(target, method.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException ?? e);
            }
        }

        internal static MethodInfo FindMessage(Type type, string message)
        {
            if (Messages.TryGetValue((type, message), out var cached)) return cached;
            MethodInfo found = null;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == message && m.GetParameters().Length <= 1);
            }
            return Messages[(type, message)] = found;
        }

        internal static void LogException(Exception e) => Log.WriteLine($"Exception: {e.GetType().Name}: {e.Message}\n{e.StackTrace}");

        private static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        /// <summary>
        /// Brings a hierarchy's scripts in line with its active state: Awake on first activation and OnEnable when a
        /// script becomes live, OnDisable (and its coroutines stop) when it stops being live.
        /// </summary>
        internal static void UpdateActivation(GameObject go)
        {
            if (go.destroyed) return;
            if (go.IsLive)
            {
                foreach (var behaviour in go.components.OfType<Behaviour>().ToArray())
                {
                    if (!go.IsLive) return;
                    if (behaviour.destroyed) continue;
                    if (!behaviour.awoken)
                    {
                        behaviour.awoken = true;
                        Send(behaviour, "Awake");
                        if (!go.IsLive) return;
                    }
                    if (behaviour.m_Enabled && !behaviour.enabledState)
                    {
                        behaviour.enabledState = true;
                        Send(behaviour, "OnEnable");
                    }
                    else if (!behaviour.m_Enabled && behaviour.enabledState)
                    {
                        behaviour.enabledState = false;
                        Send(behaviour, "OnDisable");
                    }
                }
            }
            else
            {
                foreach (var behaviour in go.components.OfType<Behaviour>().ToArray())
                {
                    if (behaviour is MonoBehaviour mono) StopCoroutines(mono);
                    if (!behaviour.enabledState) continue;
                    behaviour.enabledState = false;
                    Send(behaviour, "OnDisable");
                }
            }

            foreach (var child in go.transform.children.ToArray()) UpdateActivation(child.gameObject);
        }

        internal static void ScheduleDestroy(Object obj)
        {
            if (Object.IsNull(obj) || DestroyQueue.Contains(obj)) return;
            DestroyQueue.Add(obj);
        }

        private static void ProcessDestroyQueue()
        {
            while (DestroyQueue.Count > 0)
            {
                var queued = DestroyQueue.ToArray();
                DestroyQueue.Clear();
                foreach (var obj in queued) DestroyNow(obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            switch (obj)
            {
                case GameObject go:
                    var wasLive = go.IsLive;
                    if (wasLive)
                    {
                        go.activeSelfValue = false;
                        UpdateActivation(go);
                    }
                    foreach (var descendant in Walk(go).ToArray())
                    {
                        foreach (var behaviour in descendant.components.OfType<Behaviour>())
                        {
                            if (behaviour.awoken) Send(behaviour, "OnDestroy");
                        }
                    }
                    if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                    else go.rootScene?.roots.Remove(go);
                    MarkDestroyed(go);
                    break;
                case Transform:
                    Debug.LogError("Destroying the transform component is not allowed.");
                    break;
                case Component component:
                    if (component is Behaviour script)
                    {
                        if (script is MonoBehaviour mono) StopCoroutines(mono);
                        if (script.enabledState) Send(script, "OnDisable");
                        if (script.awoken) Send(script, "OnDestroy");
                    }
                    component.gameObject.components.Remove(component);
                    component.destroyed = true;
                    break;
                default:
                    obj.destroyed = true;
                    break;
            }
        }

        private static void MarkDestroyed(GameObject go)
        {
            foreach (var descendant in Walk(go).ToArray())
            {
                descendant.destroyed = true;
                foreach (var component in descendant.components)
                {
                    component.destroyed = true;
                    if (component is MonoBehaviour mono) StopCoroutines(mono);
                }
            }
        }

        #endregion

        #region Coroutines and invokes

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            if (!owner.gameObject.IsLive)
            {
                Debug.LogError($"Coroutine couldn't be started because the game object '{owner.name}' is inactive!");
                coroutine.done = true;
                return coroutine;
            }
            Coroutines.Add(coroutine);
            Advance(coroutine);
            return coroutine;
        }

        internal static void StopCoroutine(Coroutine coroutine)
        {
            for (var c = coroutine; c != null; c = c.waitingFor) c.done = true;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var c in Coroutines)
            {
                if (c.owner == owner) c.done = true;
            }
        }

        private static void Advance(Coroutine c)
        {
            while (!c.done)
            {
                bool moved;
                try
                {
                    moved = c.routine.MoveNext();
                }
                catch (Exception e)
                {
                    LogException(e);
                    moved = false;
                }
                if (c.done) return;
                if (!moved)
                {
                    Finish(c);
                    return;
                }

                c.waitUntil = -1;
                c.yieldFrame = FrameCount;
                switch (c.routine.Current)
                {
                    case WaitForSeconds wait:
                        c.waitUntil = ScaledTime + wait.seconds;
                        return;
                    case IEnumerator nested:
                        var child = new Coroutine(c.owner, nested);
                        c.waitingFor = child;
                        child.waiters.Add(c);
                        Coroutines.Add(child);
                        Advance(child);
                        return;
                    case Coroutine other when !other.done:
                        c.waitingFor = other;
                        other.waiters.Add(c);
                        return;
                    case Coroutine:
                        continue;
                    default:
                        return;
                }
            }
        }

        private static void Finish(Coroutine c)
        {
            c.done = true;
            foreach (var waiter in c.waiters.ToArray())
            {
                if (waiter.done || waiter.waitingFor != c) continue;
                waiter.waitingFor = null;
                Advance(waiter);
            }
        }

        private static void RunCoroutines()
        {
            foreach (var c in Coroutines.ToArray())
            {
                if (c.done || c.waitingFor != null || FrameCount <= c.yieldFrame) continue;
                if (c.owner.destroyed || !c.owner.gameObject.IsLive)
                {
                    c.done = true;
                    continue;
                }
                if (c.waitUntil < 0 || ScaledTime >= c.waitUntil - 1e-6) Advance(c);
            }
            Coroutines.RemoveAll(c => c.done);
        }

        internal static void Invoke(MonoBehaviour owner, string methodName, float time) =>
            Invokes.Add(new PendingInvoke { owner = owner, method = methodName, at = ScaledTime + time });

        private static void RunInvokes()
        {
            foreach (var invoke in Invokes.ToArray())
            {
                if (invoke.owner.destroyed)
                {
                    Invokes.Remove(invoke);
                    continue;
                }
                if (ScaledTime < invoke.at - 1e-6) continue;
                Invokes.Remove(invoke);
                var method = FindMessage(invoke.owner.GetType(), invoke.method);
                if (method == null) Debug.LogError($"Trying to Invoke method: {invoke.owner.GetType().Name}.{invoke.method} couldn't be called.");
                else Send(invoke.owner, invoke.method);
            }
        }

        private sealed class PendingInvoke
        {
            public MonoBehaviour owner;
            public string method;
            public double at;
        }

        #endregion

        #region Scenes

        internal static SceneData LoadScene(string sceneName)
        {
            if (!SceneBuilders.TryGetValue(sceneName, out var build))
            {
                Debug.LogError($"Scene '{sceneName}' couldn't be loaded because it has not been added to the build settings.");
                return null;
            }
            var scene = new SceneData(sceneName);
            Scenes.Add(scene);
            ActiveScene ??= scene;
            var outer = BuildingScene;
            BuildingScene = scene;
            try
            {
                build();
            }
            finally
            {
                BuildingScene = outer;
            }
            scene.loaded = true;
            foreach (var root in scene.roots.ToArray()) UpdateActivation(root);
            return scene;
        }

        internal static void UnloadScene(SceneData scene)
        {
            foreach (var root in scene.roots.ToArray()) DestroyNow(root);
            scene.unloaded = true;
            Scenes.Remove(scene);
            if (ActiveScene == scene) ActiveScene = Scenes.FirstOrDefault();
        }

        #endregion
    }

    internal sealed class SceneData
    {
        public readonly string name;
        public readonly List<GameObject> roots = new();
        public bool loaded, unloaded;

        public SceneData(string name) => this.name = name;
    }
}

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly List<Coroutine> waiters = new();
        internal Coroutine waitingFor;
        internal bool done;
        internal double waitUntil = -1;
        internal int yieldFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }
    }
}
