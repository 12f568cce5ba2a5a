/*
 * Tests that start a game, fire bubbles through scripted input and timed waits, and check the
 * results. They cover bubble ammo, the bubble's easing into homing, wrapping at the bounds,
 * catching enemy bullets, exploding on enemies and collection by the player. Each test builds its
 * game with BulletTests.Started. It fires with ShootBubble and feeds in bullets with Catch. It
 * then sets positions, ammo or attributes directly before letting time pass with game.Do and
 * asserting.
 */
using System.Linq;
using GALBENO.BattleUI;
using GALBENO.Enemy;
using GALBENO.Pickups;
using GALBENO.Projectile;
using GALBENO.Utils.PooledObject;
using TMPro;
using UnityEngine;
using Xunit;

namespace GALBENO.Tests
{
    public class BubbleTests
    {
        /// <summary>
        /// Returns the last Bubble that Game.All lists, which callers treat as the one just fired.
        /// </summary>
        private static Bubble ShootBubble(Game game, float wait = 0.1f)
        {
            game.Do("press ShootBubble", $"wait {wait}");
            return Game.All<Bubble>().Last();
        }

        /// <summary>Enemy bullets from the battle's pool, flying down, put on the bubble, which catches them.</summary>
        private static Bullet[] Catch(Game game, Bubble bubble, int count)
        {
            // Each bullet spawns on the bubble's own position; a count of 0 gives an empty array
            // and only the wait runs.
            var bullets = Enumerable.Range(0, count).Select(_ => (Bullet)game.Battle.EnemyBulletPool.Get(bubble.transform.position)).ToArray();
            foreach (var bullet in bullets) bullet.transform.right = Vector3.down;
            game.Do("wait 0.05");
            return bullets;
        }

        [Fact]
        public void ShootBubble_spends_BubbleConsumption_and_the_bubble_flies_up()
        {
            var game = BulletTests.Started();
            var bubble = ShootBubble(game, 0.25f);

            // Together with the five-shot test, which ends at 0, this 8 implies a start of 10 and
            // a cost of 2 per shot.
            Assert.Equal(8, game.Player.BubbleAmmo);
            Assert.Equal(0, bubble.transform.position.x, 0.001f);
            Assert.InRange(bubble.transform.position.y, -2, -1.5f);
        }

        [Fact]
        public void The_last_BubbleConsumption_can_be_spent_and_a_shot_below_it_is_refused_with_the_no_bubble_feedback()
        {
            var game = BulletTests.Started();
            var noBubble = BulletTests.Feedback(game, "NoBubbleFeedback");
            // Five shots at 2 each use all 10, so none is refused; the sixth, at 0, must be
            // refused and spawn no bubble.
            game.Do("press ShootBubble", "press ShootBubble", "press ShootBubble", "press ShootBubble", "press ShootBubble", "wait 0.1");
            Assert.False(noBubble.IsPlaying);
            Assert.Equal(0, game.Player.BubbleAmmo);

            game.Do("press ShootBubble", "wait 0.1");
            Assert.True(noBubble.IsPlaying);
            Assert.Equal(5, Game.All<Bubble>().Length);
        }

        [Fact]
        public void The_bubble_eases_from_ShootSpeed_to_its_base_speed_then_becomes_collectable_and_homes()
        {
            var game = BulletTests.Started();
            var bubble = ShootBubble(game, 0.5f);
            Assert.Equal(4.75f, bubble.ProjectileAttributes.Speed, 0.001f);
            Assert.False(bubble.CanCollect);

            // About 1.02 s after firing the ease is over, so speed is the base 1.5, collection is
            // on and the trajectory is Homing.
            game.Do("wait 0.52");
            Assert.Equal(1.5f, bubble.ProjectileAttributes.Speed, 0.001f);
            Assert.True(bubble.CanCollect);
            Assert.Equal(TrajectoryType.Homing, bubble.ProjectileAttributes.Trajectory);
        }

        /// <summary>
        /// Each row places the bubble on a bound with the expected jump: y 5.25 should land near
        /// -5.14, and x ±2.95 near ∓2.84.
        /// </summary>
        [Theory]
        [InlineData(0, 5.25f, 0, -10.39f)]
        [InlineData(2.95f, 0, -5.79f, 0)]
        [InlineData(-2.95f, 0, 5.79f, 0)]
        public void The_bubble_wraps_at_the_teleport_bounds_with_its_caught_bullets(float x, float y, float dx, float dy)
        {
            var game = BulletTests.Started();
            var bubble = ShootBubble(game);
            var caught = Catch(game, bubble, 1)[0];
            var offset = caught.transform.position - bubble.transform.position;

            bubble.transform.position = new Vector3(x, y, 0);
            caught.transform.position = bubble.transform.position + offset;
            game.Do("wait 0.02");
            Assert.Equal(x + dx, bubble.transform.position.x, 0.01f);
            Assert.InRange(bubble.transform.position.y - (y + dy), 0, 0.2f);
            // The bullet stays within its old offset plus 0.1 only if it wrapped along with the
            // bubble.
            Assert.InRange(Vector3.Distance(caught.transform.position, bubble.transform.position), 0, offset.magnitude + 0.1f);
        }

        [Fact]
        public void The_bubble_catches_enemy_bullets_up_to_its_capacity_and_they_follow_it_recoloured()
        {
            var game = BulletTests.Started();
            var bubble = ShootBubble(game);
            // Four bullets exceed the capacity of 3, so the fourth keeps CanInteract and falls
            // away downwards.
            var bullets = Catch(game, bubble, 4);

            Assert.Equal(3, bubble.CaughtBullets);
            Assert.Equal(new[] { false, false, false, true }, bullets.Select(b => b.CanInteract));
            // Color's == allows a small tolerance, so float rounding in the (1, 0.4, 0.4) tint
            // still passes.
            game.Do("wait 0.5");
            foreach (var bullet in bullets.Take(3))
            {
                Assert.InRange(Vector3.Distance(bullet.transform.position, bubble.transform.position), 0, 0.4f);
                Assert.True(bullet.GetComponent<SpriteRenderer>().color == new Color(1, 0.4f, 0.4f));
            }
            Assert.True(bullets[3].transform.position.y < bubble.transform.position.y - 2);
        }

        [Theory]
        [InlineData(0, 0, 0, 2, 1)]
        [InlineData(1, 0.5f, 2, 5, 3)]
        public void Touching_an_enemy_the_bubble_explodes_on_every_enemy_in_its_radius_and_leaves_tiny_bubbles(
            int caught, float multiplier, int extraTiny, float damage, int tinyBubbles)
        {
            var game = BulletTests.Started();
            game.Do("wait 3");
            var bubble = ShootBubble(game);
            Catch(game, bubble, caught);
            var attributes = bubble.BubbleAttribute;
            attributes.DamageMultiplier = multiplier;
            attributes.ExtraTinyBubbleAmount = extraTiny;
            bubble.OverrideAttribute(attributes);
            var grunts = Game.All<EnemyController>();
            foreach (var grunt in grunts) grunt.HP = 100;

            // Touching GruntL; GruntR (collider 0.4) is 1.5 away: out of reach of radius 1, in reach of 1.25 (one caught bullet).
            bubble.transform.position = grunts[0].transform.position + new Vector3(0.725f, 0, 0);
            game.Do("wait 0.05");
            // The effect's scale is the explosion's diameter: 2 for radius 1 with no caught
            // bullet, and 2.5 for radius 1.25 with one.
            var effect = Assert.Single(Game.All<PooledParticleSystem>());
            Assert.Equal(2 + 0.5f * caught, effect.transform.localScale.x, 0.001f);
            game.Do("wait 0.1");

            // Row one deals 2 to GruntL only. Row two deals 5 to both, because GruntR is inside
            // the wider radius.
            Assert.Equal(new[] { 100 - damage, caught > 0 ? 100 - damage : 100 }, grunts.Select(g => g.HP));
            // Both rows fit one tiny bubble plus ExtraTinyBubbleAmount: 1 + 0 = 1 and 1 + 2 = 3.
            Assert.Equal(tinyBubbles, Game.All<TinyBubble>().Length);
        }

        [Theory]
        [InlineData(0, 0, 0, null)]
        [InlineData(3, 19, 20, "Ammo\n+1")]
        public void A_collected_bubble_turns_its_caught_bullets_into_ammo_and_recovers_bubble_ammo(int caught, int ammo, int ammoAfter, string popUp)
        {
            var game = BulletTests.Started();
            var bubble = ShootBubble(game);
            Catch(game, bubble, caught);
            game.Player.BulletAmmo = ammo;
            // By the easing test the bubble becomes collectable about 1 s after firing, so this
            // wait must come before moving it onto the player.
            game.Do("wait 1");

            bubble.transform.position = game.Player.transform.position + new Vector3(0, 0.6f, 0);
            game.Do("wait 0.2");
            Assert.Equal(ammoAfter, game.Player.BulletAmmo);
            // The shot took bubble ammo from 10 to 8, and collection adds one back: 8 + 1 = 9.
            Assert.Equal(9, game.Player.BubbleAmmo);
            Assert.False(bubble.gameObject.activeSelf);
            // SingleOrDefault gives null when there is no pop-up, which row one expects, and
            // throws if there is more than one.
            Assert.Equal(popUp, Game.All<PopUpText>().SingleOrDefault()?.GetComponent<TextMeshPro>().text);
        }
    }
}
