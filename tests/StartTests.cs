/*
 * Tests the startup state and the gravity settings through GameRun. The first test runs two frames
 * and checks the back buffer size, the scene number and that the title cue is playing. The second
 * sets gravity_strength and another_world, calls set_gravitation, and checks all three
 * acceleration fields.
 */
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace UniversalGravitationW.Tests
{
    public class StartTests
    {
        // Job 1: the window, the press-start screen and the title music.
        [Fact]
        public void start_opens_the_press_start_screen_with_the_title_music()
        {
            using (GameRun run = new GameRun())
            {
                // Two frames are run before checking, so the window and the first scene are
                // already set up.
                run.frames(2);
                Assert.Equal(800, run.game.GraphicsDevice.PresentationParameters.BackBufferWidth);
                Assert.Equal(600, run.game.GraphicsDevice.PresentationParameters.BackBufferHeight);
                // Scene 50 is what this test expects after startup.
                Assert.Equal(50, run.get<int>("scene_num"));
                Assert.True(run.get<Cue>("milero_music001_cue").IsPlaying);
            }
        }

        // set_gravitation, as its comment states it: level 4 scales the base 0.03125 by 2.25,
        // and the other world flips only ordinary gravity.
        [Fact]
        public void gravity_level_four_and_the_other_world()
        {
            using (GameRun run = new GameRun())
            {
                run.set("gravity_strength", 4);
                run.game.set_gravitation();
                // 0.03125 × 2.25 = 0.0703125, and all three accelerations get the same value.
                Assert.Equal(0.0703125, run.get<double>("gravity_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("black_hole_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("white_hole_acceleration"));

                run.set("another_world", 1);
                run.game.set_gravitation();
                // Only the ordinary gravity changes sign, to -0.0703125; both hole accelerations
                // keep their positive value.
                Assert.Equal(-0.0703125, run.get<double>("gravity_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("black_hole_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("white_hole_acceleration"));
            }
        }
    }
}
