/*
 * Boots the game without clicking Start and checks that both scenes and the managers exist, while
 * movement and shooting input leave the player and its ammo untouched.
 */
using GALBENO.GeneralUI;
using GALBENO.Managers;
using UnityEngine.SceneManagement;
using Xunit;

namespace GALBENO.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void Launch_loads_the_battle_and_waits_on_the_start_screen_ignoring_input()
        {
            var game = new Game();

            Assert.True(SceneManager.GetSceneByName("Main").isLoaded);
            Assert.True(SceneManager.GetSceneByName("Battle").isLoaded);
            Assert.NotNull(UIManager.Instance);
            Assert.False(BattleManager.Instance.Started);

            var start = game.Player.transform.position;
            game.Do("press Move 1 0", "press ShootBullet", "press ShootBubble", "wait 1");
            // A full second of held movement still leaves the position unchanged, and bubble ammo
            // stays at its full 10.
            Assert.Equal(start, game.Player.transform.position);
            Assert.Equal(10, game.Player.BubbleAmmo);
            Assert.Contains("StartGroup: shown", game.Do("show"));
        }
    }
}
