/*
 * Checks that the Pause button freezes time, shows a mask and relabels itself, and that it does
 * nothing before Start, during rebirth or after the clear.
 */
using System.Collections.Generic;
using System.Reflection;
using GALBENO.Damage;
using GALBENO.Level;
using GALBENO.Managers;
using UnityEngine;
using Xunit;

namespace GALBENO.Tests
{
    public class PauseTests
    {
        [Fact]
        public void Pause_freezes_the_game_and_ignores_input_until_it_is_clicked_again()
        {
            var game = new Game(started: true);
            game.Do("wait 1", "click Pause", "press Move 1 0", "wait 0.6");
            var shown = game.Do("show");
            Assert.Equal(0, Time.timeScale);
            Assert.Contains("PauseButton: Continue", shown);
            Assert.Contains("PauseMask: shown (1.00)", shown);
            // The Move press made while paused does not move the player, neither while paused nor
            // after resuming below.
            Assert.Equal(0, game.Player.transform.position.x);

            game.Do("click Pause", "wait 0.6");
            shown = game.Do("show");
            Assert.Equal(1, Time.timeScale);
            Assert.Contains("PauseButton: Pause", shown);
            Assert.DoesNotContain("PauseMask", shown);
            Assert.Equal(0, game.Player.transform.position.x);
        }

        [Fact]
        public void Pause_does_nothing_before_the_start_during_rebirth_or_after_the_clear()
        {
            var game = new Game();
            Assert.Contains("PauseButton: Pause", game.Do("click Pause", "wait 0.6", "show"));
            Assert.Equal(1, Time.timeScale);
            Assert.False(game.Battle.GamePaused);

            game.Do("click Start", "wait 1");
            game.Player.BubbleAmmo = 1;
            // With 1 ammo left, a hit starts rebirth, which has already set time scale to 0; the
            // two Pause clicks then leave the button label unchanged.
            game.Player.TakeDamage(new DamageData { DamageAmount = 1 });
            Assert.Contains("PauseButton: Pause", game.Do("click Pause", "click Pause", "show"));
            Assert.Equal(0, Time.timeScale);

            game = new Game();
            // Emptying the private level list makes the new battle clear right after Start.
            var levels = typeof(BattleManager).GetField("_levels", BindingFlags.Instance | BindingFlags.NonPublic);
            ((List<LevelController>)levels.GetValue(game.Battle)).Clear();
            game.Do("click Start", "wait 0.1");
            Assert.True(game.Battle.IsClear);
            // After the clear, a click leaves the label unchanged and time scale at 1.
            Assert.Contains("PauseButton: Pause", game.Do("click Pause", "show"));
            Assert.Equal(1, Time.timeScale);
        }
    }
}
