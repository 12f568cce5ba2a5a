// Stand-in for the Unity engine, written for GALBENO; not the real package.
using System;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        private Action<AsyncOperation> _completed;
        private bool _isDone;

        /// <summary>Fires on a later frame, once the operation is done.</summary>
        public event Action<AsyncOperation> completed
        {
            add
            {
                if (_isDone) value(this);
                else _completed += value;
            }
            remove => _completed -= value;
        }

        internal void Complete()
        {
            _isDone = true;
            _completed?.Invoke(this);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public readonly struct Scene
    {
        internal readonly SceneData data;

        internal Scene(SceneData data) => this.data = data;

        public string name => data?.name;
        public bool isLoaded => data != null && data.loaded && !data.unloaded;
        public GameObject[] GetRootGameObjects() => data?.roots.ToArray() ?? Array.Empty<GameObject>();
    }

    /// <summary>A scene is built by the code the host registered under its name (Engine.RegisterScene).</summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            // Unity finishes LoadScene on the next frame, but here the old scenes are unloaded and
            // the new one is built at once, inside this call.
            if (mode == LoadSceneMode.Single) UnloadAll();
            Engine.LoadScene(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var operation = new AsyncOperation();
            Engine.OnNextFrame(() =>
            {
                if (mode == LoadSceneMode.Single) UnloadAll();
                Engine.LoadScene(sceneName);
                operation.Complete();
            });
            return operation;
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            var scene = Engine.Scenes.FirstOrDefault(s => s.name == sceneName);
            if (scene == null) throw new ArgumentException($"Scene to unload is invalid: {sceneName}");
            var operation = new AsyncOperation();
            Engine.OnNextFrame(() =>
            {
                Engine.UnloadScene(scene);
                operation.Complete();
            });
            return operation;
        }

        public static Scene GetSceneByName(string sceneName) => new(Engine.Scenes.FirstOrDefault(s => s.name == sceneName));

        private static void UnloadAll()
        {
            foreach (var scene in Engine.Scenes.ToArray()) Engine.UnloadScene(scene);
        }
    }
}
