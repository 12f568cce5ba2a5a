/*
 * Runs the game from text. Boot loads the Main scene and advances two frames. Execute then turns
 * each command line into engine time, input events, button clicks or a text dump of the screen.
 * Execute returns false after quit or once the engine reports a quit request, so the caller can
 * loop until it does.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using GALBENO.BattleUI;
using GALBENO.GeneralUI;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace GALBENO.Start
{
    /// <summary>
    /// Starts the game on the engine stand-in and carries out typed commands: wait, press, release, click, show, quit.
    /// </summary>
    public static class GameHost
    {
        public const string Help = "Commands: wait SECONDS | press ACTION [X Y] | release ACTION | click Start|Pause|Restart|Exit | show | quit";

        /// <summary>
        /// A fresh game: registers the scenes, loads Main and runs two frames: the first loads the battle, the second
        /// starts its scripts, so the start screen is ready for the first command.
        /// </summary>
        public static void Boot()
        {
            Engine.Reset();
            GameScenes.Register();
            SceneManager.LoadScene("Main");
            Engine.Step();
            Engine.Step();
        }

        /// <summary>Carries out one command; false when the game should end.</summary>
        public static bool Execute(string line, TextWriter output)
        {
            // Null separators split on any whitespace, and RemoveEmptyEntries drops runs of
            // spaces. A blank line is therefore a no-op that keeps the game running.
            var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return true;
            // Each case guard checks the word count and parses numbers. "wait abc" or "press Move
            // 1" matches no case and prints Help.
            switch (words[0].ToLowerInvariant())
            {
                case "wait" when words.Length == 2 && TryNumber(words[1], out var seconds):
                    Engine.Run(seconds);
                    break;
                case "press" when words.Length == 2:
                    PlayerInput.SendPerformed(words[1]);
                    break;
                // The four-word form sends a Vector2 value with the action. The two-word form
                // above sends the action with no value.
                case "press" when words.Length == 4 && TryNumber(words[2], out var x) && TryNumber(words[3], out var y):
                    PlayerInput.SendPerformed(words[1], new Vector2(x, y));
                    break;
                case "release" when words.Length == 2:
                    PlayerInput.SendCanceled(words[1]);
                    break;
                case "click" when words.Length == 2:
                    Click(words[1], output);
                    break;
                case "show":
                    Show(output);
                    break;
                case "quit":
                    return false;
                default:
                    output.WriteLine(Help);
                    break;
            }
            // Even after a valid command, this returns false if the engine requested a quit while
            // the command ran.
            return !Engine.QuitRequested;
        }

        /// <summary>
        /// The invariant culture makes "0.5" parse the same under every locale; NumberStyles.Float
        /// also accepts signs and exponents.
        /// </summary>
        private static bool TryNumber(string text, out float value) =>
            float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

        private static void Click(string name, TextWriter output)
        {
            // UIManager.Instance is null before the battle UI exists, so every name then yields
            // null and the "No button" message.
            var ui = UIManager.Instance;
            var button = name.ToLowerInvariant() switch
            {
                "start" => ui?.StartButton,
                "pause" => ui?.PauseButton,
                "restart" => ui?.RestartButton,
                "exit" => ui?.ExitButton,
                _ => null
            };
            if (button == null) output.WriteLine($"No button '{name}'. {Help}");
            else if (!button.Click()) output.WriteLine($"{name} can't be clicked now.");
        }

        /// <summary>Prints the screen as text: UI texts and bar values, then every visible sprite by name and position.</summary>
        public static void Show(TextWriter output)
        {
            // Collected once, including inactive objects; the UI pass filters on
            // activeInHierarchy.
            var objects = AllObjects();
            output.WriteLine($"Time {Time.time:0.00} s, time scale {Time.timeScale:0.##}");
            foreach (var go in objects.Where(go => go.activeInHierarchy))
            {
                if (go.GetComponent<TMP_Text>() is { } text && text.text.Length > 0 && text.alpha > 0)
                    output.WriteLine($"{Name(go)}: {text.text.Replace("\n", " ")}");
                // Only images whose names end in "Fill" print their fill amount, for example
                // BubbleAmmoFill and BulletAmmoFill.
                if (go.GetComponent<Image>() is { } image && go.name.EndsWith("Fill"))
                    output.WriteLine($"{Name(go)}: {image.fillAmount:0.00}");
                // The boss health ratio is the fill child's width divided by the bar's width. At
                // the start this is 600 / 600 = 1.00, and a 300-wide fill prints 0.50. The bar is
                // skipped while its x scale is 0 or less.
                if (go.GetComponent<EnemyHPBar>() is { } hpBar && go.transform.localScale.x > 0)
                    output.WriteLine($"{Name(go)}: {((RectTransform)hpBar.transform.GetChild(0)).sizeDelta.x / ((RectTransform)hpBar.transform).sizeDelta.x:0.00}");
                if (go.GetComponent<CanvasGroup>() is { } group && group.alpha > 0)
                    output.WriteLine($"{Name(go)}: shown ({group.alpha:0.00})");
                if (go.name == "PauseButton")
                    output.WriteLine($"{Name(go)}: {go.GetComponent<Image>().sprite?.name}");
            }
            // Sprites are listed after all UI lines and only when their renderer reports
            // isVisible.
            foreach (var renderer in objects.Select(go => go.GetComponent<SpriteRenderer>()).Where(r => r != null && r.isVisible))
            {
                var position = renderer.transform.position;
                output.WriteLine($"{Name(renderer.gameObject)} ({position.x:0.00}, {position.y:0.00})");
            }
        }

        /// <summary>
        /// Removes "(Clone)" so pooled or instantiated copies print under their prefab name.
        /// </summary>
        private static string Name(GameObject go) => go.name.Replace("(Clone)", "");

        /// <summary>
        /// Main comes before Battle, and a scene that is not loaded is skipped.
        /// GetComponentsInChildren with true includes inactive objects and each root itself.
        /// </summary>
        private static GameObject[] AllObjects() =>
            new[] { "Main", "Battle" }.Select(SceneManager.GetSceneByName).Where(s => s.isLoaded)
                .SelectMany(s => s.GetRootGameObjects()).SelectMany(root => root.GetComponentsInChildren<Transform>(true))
                .Select(t => t.gameObject).ToArray();
    }
}
