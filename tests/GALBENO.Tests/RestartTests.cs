/*
 * Checks that Restart swaps in a fresh, unstarted battle behind a transition, is ignored before
 * Start, and leaves time running when used from the pause.
 */
using GALBENO.Managers;
using UnityEngine;
using Xunit;

namespace GALBENO.Tests
{
    public class RestartTests
    {
        [Fact]
        public void Restart_reloads_the_battle_behind_the_transition_and_a_new_battle_can_start()
        {
            var game = new Game(started: true);
            var first = game.Battle;
            game.Do("wait 2", "click Restart", "wait 0.5");
            Assert.Contains("Transition: shown (1.00)", game.Do("show"));
            game.Do("wait 1");
            // 1.5 s after the click, a different BattleManager instance is in place.
            Assert.NotSame(first, game.Battle);
            Assert.False(game.Battle.Started);
            Assert.Contains("StartGroup: shown (1.00)", game.Do("show"));

            game.Do("click Start", "wait 2.5");
            // GruntR spawns 1.5 s after Start, so it shows at 2.5 s.
            Assert.Contains("GruntR", game.Do("show"));
        }

        [Fact]
        public void Restart_before_the_start_does_nothing()
        {
            var game = new Game();
            var first = game.Battle;
            game.Do("click Restart", "wait 2");
            Assert.Same(first, game.Battle);
            Assert.DoesNotContain("Transition", game.Do("show"));
        }

        [Fact]
        public void Restart_from_the_pause_lets_the_new_battle_run()
        {
            var game = new Game(started: true);
            game.Do("wait 1", "click Pause", "click Restart", "wait 1.5", "click Start", "press Move 1 0", "wait 0.5");
            Assert.Equal(1, Time.timeScale);
            // At 5 units per second, 0.5 s of movement gives 2.5; more than 2 shows that time
            // scale is back to 1 and input is read.
            Assert.True(game.Player.transform.position.x > 2);
        }
    }
}
