/*
 * Checks the battle HUD through the lines the show command prints, and checks the pooled pop-up
 * text's float and fade, advancing time with wait commands.
 */
using GALBENO.BattleUI;
using TMPro;
using UnityEngine;
using Xunit;

namespace GALBENO.Tests
{
    public class HudTests
    {
        [Fact]
        public void The_ammo_bars_follow_the_ammo()
        {
            var game = BulletTests.Started();
            game.Do("wait 0.3");
            var screen = game.Do("show");
            Assert.Contains("BubbleAmmoText: 10/10", screen);
            Assert.Contains("BubbleAmmoFill: 1.00", screen);
            Assert.Contains("BulletAmmoFill: 0.00", screen);

            game.Player.BulletAmmo = 5;
            game.Do("press ShootBubble", "press ShootBullet", "wait 0.3");
            screen = game.Do("show");
            // After the presses and 0.3 s, 8 of 10 bubble ammo remains, so the fill reads 8 / 10 =
            // 0.80.
            Assert.Contains("BubbleAmmoText: 8/10", screen);
            Assert.Contains("BubbleAmmoFill: 0.80", screen);
            Assert.Contains("BulletAmmoFill: 0.20", screen);
        }

        [Fact]
        public void The_bubble_bar_shows_a_fraction_with_one_decimal_even_while_time_is_frozen()
        {
            var game = BulletTests.Started();
            game.Do("click Pause");
            game.Player.BubbleAmmo = 7.5f;
            game.Do("wait 0.3");

            var screen = game.Do("show");
            // Pause has already set time scale to 0, so these lines show that the HUD still
            // redraws from the changed ammo while frozen; 7.5 / 10 gives 0.75.
            Assert.Contains("time scale 0", screen);
            Assert.Contains("BubbleAmmoText: 7.5/10", screen);
            Assert.Contains("BubbleAmmoFill: 0.75", screen);
        }

        [Fact]
        public void A_pop_up_floats_fades_and_returns_to_its_pool()
        {
            var game = BulletTests.Started();
            var pool = game.Player.GetComponentInChildren<PopUpTextPool>();
            var popUp = pool.Get(game.Player.transform.position);
            popUp.SetText("Ammo\n+2");
            var text = popUp.GetComponent<TextMeshPro>();

            game.Do("wait 0.1");
            // Both heights fit a one-unit rise over 1 s with y = 1 - (1 - t)^2: t = 0.1 gives 0.19
            // and t = 0.6 gives 0.84.
            Assert.Equal(0.19f, popUp.transform.localPosition.y, 0.01f); // DOTween's default ease, OutQuad
            Assert.Equal(0.5f, text.alpha, 0.01f);
            game.Do("wait 0.5");
            Assert.Equal(0.84f, popUp.transform.localPosition.y, 0.01f);
            Assert.Equal(0.5f, text.alpha, 0.01f);
            game.Do("wait 0.45");
            // By 1.05 s the pop-up is hidden, and the pool hands the same instance back for the
            // next request.
            Assert.False(popUp.gameObject.activeSelf);
            Assert.Same(popUp, pool.Get(Vector3.zero));
        }
    }
}
