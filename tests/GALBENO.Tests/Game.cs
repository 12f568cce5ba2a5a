using System.IO;
using System.Linq;
using GALBENO.Managers;
using GALBENO.Player;
using GALBENO.Start;
using UnityEngine.StandIn;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALBENO.Tests
{
    /// <summary>
    /// A fresh game booted through the start's own scene code, driven with the start's typed commands.
    /// </summary>
    public sealed class Game
    {
        public readonly StringWriter Log = new();

        public Game(bool started = false)
        {
            Engine.Log = Log;
            GameHost.Boot();
            if (started) Do("click Start");
        }

        public BattleManager Battle => BattleManager.Instance;
        public PlayerController Player => Battle.Player;

        /// <summary>Every active component of a type in the loaded scenes, in hierarchy order.</summary>
        public static T[] All<T>() =>
            new[] { "Main", "Battle" }.Select(SceneManager.GetSceneByName).Where(scene => scene.isLoaded)
                .SelectMany(scene => scene.GetRootGameObjects()).SelectMany(root => root.GetComponentsInChildren<T>()).ToArray();

        /// <summary>Runs commands as typed at the start and returns what they printed.</summary>
        public string Do(params string[] commands)
        {
            var output = new StringWriter();
            foreach (var command in commands) GameHost.Execute(command, output);
            return output.ToString();
        }
    }
}
