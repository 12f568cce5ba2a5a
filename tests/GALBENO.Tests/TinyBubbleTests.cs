/*
 * Checks the tiny bubble pickup: it adds 0.5 bubble ammo when the player reaches it, is taken
 * once, ignores enemy bullets, and heals again when the pool reuses it.
 */
using System.Linq;
using GALBENO.Damage;
using GALBENO.Enemy;
using GALBENO.Pickups;
using UnityEngine;
using Xunit;
using static System.FormattableString;

namespace GALBENO.Tests
{
    public class TinyBubbleTests
    {
        [Fact]
        public void A_tiny_bubble_from_a_defeated_enemy_heals_the_player_once()
        {
            var game = new Game(started: true);
            game.Do("wait 2");
            game.Player.EnterInvincible(99);
            game.Player.BubbleAmmo = 5;
            // 3 damage defeats the first grunt, after which tiny bubbles exist; the lowest one is
            // chosen.
            Game.All<EnemyController>()[0].TakeDamage(new DamageData { DamageAmount = 3 });
            var tiny = Game.All<TinyBubble>().OrderBy(t => t.transform.position.y).First();
            var path = tiny.transform.position + new Vector3(0, 0.5f) - game.Player.transform.position;
            // Moving along the unit direction for distance / 5 s at 5 units per second ends 0.5
            // above the bubble, close enough to touch it.
            game.Do(Invariant($"press Move {path.x / path.magnitude} {path.y / path.magnitude}"), Invariant($"wait {path.magnitude / 5}"), "release Move", "wait 1");

            // 5 + 0.5 = 5.5 shows it healed once, despite the wait that follows.
            Assert.Equal(5.5f, game.Player.BubbleAmmo);
            Assert.False(tiny.gameObject.activeSelf);
        }

        [Fact]
        public void Only_the_player_collects_it_and_a_reused_one_heals_again()
        {
            var game = new Game(started: true);
            game.Do("wait 0.1");
            game.Player.EnterInvincible(99);
            game.Player.BubbleAmmo = 5;
            var pool = game.Battle.TinyBubblePool;
            var tiny = pool.Get(new Vector3(2, 0), Quaternion.identity);
            // An enemy bullet flying through it does nothing.
            game.Battle.EnemyBulletPool.Get(new Vector3(2, 0), Quaternion.identity);
            game.Do("wait 0.2");
            Assert.True(tiny.gameObject.activeSelf);
            Assert.Equal(5, game.Player.BubbleAmmo);

            foreach (var healed in new[] { 5.5f, 6 })
            {
                // A spot 0.4 to the right of the bubble is close enough to collect it.
                game.Player.transform.position = tiny.transform.position + new Vector3(0.4f, 0);
                game.Do("wait 0.5");
                Assert.Equal(healed, game.Player.BubbleAmmo);
                Assert.False(tiny.gameObject.activeSelf);
                // The player moves away before the reuse, so the new bubble starts out of reach.
                game.Player.transform.position = new Vector3(0, -3.5f);
                Assert.Same(tiny, pool.Get(new Vector3(2, 0), Quaternion.identity));
                game.Do("wait 0.1");
            }
        }
    }
}
