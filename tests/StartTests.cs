using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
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
                run.frames(2);
                Assert.Equal(800, run.game.GraphicsDevice.PresentationParameters.BackBufferWidth);
                Assert.Equal(600, run.game.GraphicsDevice.PresentationParameters.BackBufferHeight);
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
                Assert.Equal(0.0703125, run.get<double>("gravity_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("black_hole_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("white_hole_acceleration"));

                run.set("another_world", 1);
                run.game.set_gravitation();
                Assert.Equal(-0.0703125, run.get<double>("gravity_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("black_hole_acceleration"));
                Assert.Equal(0.0703125, run.get<double>("white_hole_acceleration"));
            }
        }

        // The controller stand-in: pad one is connected, so a stage steered with the arrow keys
        // runs instead of pausing itself.
        [Fact]
        public void a_stage_runs_with_the_virtual_controller()
        {
            using (GameRun run = new GameRun())
            {
                Assert.True(GamePad.GetState(PlayerIndex.One).IsConnected);
                run.press(Keys.Space, 3);
                Assert.Equal(310, run.get<int>("scene_num"));
                Assert.Equal(2, run.get<int>("stage_state"));
                run.press(Keys.Space);
                run.wait(3200);
                BoundBall earth = run.get<BoundBall[]>("bound_ball")[0];
                double start_x = earth.center_x;
                int start_time = run.get<int>("now_playing_time");
                run.hold(Keys.Right);
                run.frames(30);
                Assert.Equal(1, run.get<int>("stage_state"));
                Assert.True(run.get<int>("now_playing_time") > start_time);
                Assert.True(earth.center_x > start_x + 10);
            }
        }
    }
}
