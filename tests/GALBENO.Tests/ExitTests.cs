/*
 * Clicking Exit on a started game must raise the engine's quit request flag.
 */
using UnityEngine.StandIn;
using Xunit;

namespace GALBENO.Tests
{
    public class ExitTests
    {
        [Fact]
        public void Exit_ends_the_program()
        {
            var game = new Game(started: true);
            game.Do("click Exit");
            Assert.True(Engine.QuitRequested);
        }
    }
}
