/*
 * Checks what clicking Start does: the score resets, exactly one level is created, its first enemy
 * arrives after about 1 s, and a repeated click is refused.
 */
using System.Linq;
using GALBENO.Enemy;
using GALBENO.Level;
using Xunit;

namespace GALBENO.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_resets_the_score_and_level_1_sends_its_first_wave_after_its_pre_time()
        {
            var game = new Game();
            game.Do("click Start", "wait 0.9");

            Assert.True(game.Battle.Started);
            var screen = game.Do("show");
            Assert.Contains("ScoreText: Score: 0", screen);
            Assert.DoesNotContain("StartGroup", screen);
            Assert.Single(Game.All<LevelController>());
            // No enemy exists at 0.9 s; GruntL is there by 1.1 s.
            Assert.Empty(Game.All<EnemyController>());

            game.Do("wait 0.2");
            Assert.Equal("GruntL", Assert.Single(Game.All<EnemyController>()).name);
        }

        [Fact]
        public void A_second_click_during_the_fade_does_not_start_the_game_again()
        {
            var game = new Game();

            Assert.Equal("", game.Do("click Start"));
            // The \r is stripped so the check holds whatever line ending the writer uses.
            Assert.Equal("Start can't be clicked now.\n", game.Do("click Start").Replace("\r", ""));
            Assert.Single(Game.All<LevelController>());
        }
    }
}
