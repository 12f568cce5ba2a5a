/*
 * Checks the player's movement speed and the clamp at the view edges by the position reached after
 * timed input.
 */
using Xunit;

namespace GALBENO.Tests
{
    public class MoveTests
    {
        private static void AssertAt(Game game, float x, float y)
        {
            Assert.Equal(x, game.Player.transform.position.x, 0.001f);
            Assert.Equal(y, game.Player.transform.position.y, 0.001f);
        }

        [Fact]
        public void Move_goes_at_MoveSpeed_and_release_stops_it()
        {
            var game = new Game(started: true);
            game.Do("press Move 1 0", "wait 0.5", "release Move", "wait 0.5");

            // 0.5 s at 5 units per second takes x from 0 to 2.5, and y stays at the start height
            // of -3.5.
            AssertAt(game, 2.5f, -3.5f);
        }

        [Fact]
        public void Move_stops_at_each_edge_of_the_view()
        {
            var game = new Game(started: true);

            game.Do("press Move -0.6 -0.8", "wait 1");
            // The unit direction (-0.6, -0.8) would reach (-3, -7.5) in 1 s, so both axes stop at
            // the edges.
            AssertAt(game, -2.8125f, -5);

            game.Do("press Move 1 1", "wait 2.1");
            AssertAt(game, 2.8125f, 5);
        }
    }
}
