/*
 * Plays stages of a live Game1 through GameRun, putting bodies in place by hand and stepping
 * single frames. The tests check steering, pausing, clearing, explosions, black and white holes
 * and gravity, and they call the wall-bounce and stage-setup methods directly. playing brings a
 * run to a started stage with its countdown skipped, ball finds a body by attribute, and place
 * stops a body at a point. As the tests use them, attribute 0 is the earth, 1 the moon and 2 a
 * star. Timings follow GameRun's 17 ms per frame, so wait(n) runs n/17 frames.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace UniversalGravitationW.Tests
{
    public class PlayTests
    {
        /// <summary>Starts a stage from the stage select and plays it past its countdown.</summary>
        static GameRun playing(int stage = 0)
        {
            GameRun run = new GameRun();
            // Two Spaces reach the stage select. The stage index is then set directly, and Space
            // starts that stage.
            run.press(Keys.Space, 2);
            run.set("now_stage_num", stage);
            run.press(Keys.Space);
            // A stage opens paused (stage_state 2), as the first test shows, and the extra Space
            // plays it.
            if (run.get<int>("stage_state") == 2)
            {
                run.press(Keys.Space);
            }
            // The countdown starts at -3000, as the Over Again test shows, so setting 0 lets play
            // begin at once.
            run.set("now_playing_time", 0);
            return run;
        }

        /// <summary>
        /// Searches only the first number_of_bound_ball entries and returns the first body with the
        /// given attribute. It returns null once that body has been swallowed or has exploded.
        /// </summary>
        static BoundBall ball(GameRun run, int attribute)
        {
            BoundBall[] balls = run.get<BoundBall[]>("bound_ball");
            for (int i = 0; i < run.get<int>("number_of_bound_ball"); i++)
            {
                if (balls[i].attribute == attribute)
                {
                    return balls[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Zeroing the speeds means the next frame's motion comes only from the game's forces and
        /// collisions.
        /// </summary>
        static void place(BoundBall ball, double x, double y)
        {
            ball.center_x = x;
            ball.center_y = y;
            ball.speed_x = 0;
            ball.speed_y = 0;
        }

        // Job 7: the stage opens paused, Space plays, the clock counts and the arrows steer the
        // earth at the steering speed, which F and D keep within 1-5. The controller stand-in
        // is pad one, connected, so the stage runs instead of pausing itself.
        [Fact]
        public void a_stage_opens_paused_and_the_earth_is_steered()
        {
            using (GameRun run = new GameRun())
            {
                // Pad one must read as connected, or the stage pauses itself.
                Assert.True(GamePad.GetState(PlayerIndex.One).IsConnected);
                // Three Spaces lead to the title menu, then the stage select, then stage 0, which
                // opens paused.
                run.press(Keys.Space, 3);
                Assert.Equal(310, run.get<int>("scene_num"));
                Assert.Equal(2, run.get<int>("stage_state"));
                run.press(Keys.Space);
                Assert.Equal(1, run.get<int>("stage_state"));
                Assert.True(run.get<Cue>("milero_music101_cue").IsPlaying);
                // 3100 ms is 182 frames, or 3094 ms on the game clock, which is past the 3000 ms
                // countdown.
                run.wait(3100);
                Assert.True(run.get<int>("now_playing_time") > 0);

                BoundBall earth = ball(run, 0);
                double start_x = earth.center_x;
                // The speeds are read while Right stays held. Right alone gives about 0.75, Right
                // with V about 1.5, and Right with C about 0.375.
                run.hold(Keys.Right);
                run.frames(2);
                Assert.InRange(earth.speed_x, 0.7, 0.8);
                run.hold(Keys.V);
                run.frames(2);
                Assert.InRange(earth.speed_x, 1.45, 1.55);
                run.release(Keys.V);
                run.hold(Keys.C);
                run.frames(2);
                Assert.InRange(earth.speed_x, 0.35, 0.4);
                run.release(Keys.C);
                run.release(Keys.Right);
                Assert.True(earth.center_x > start_x);
                Assert.Equal(1, run.get<int>("stage_state"));

                // Three presses of F and five of D are enough to reach each end of the 1-5 range,
                // so these asserts check the clamps.
                run.press(Keys.F, 3);
                Assert.Equal(5.0, run.get<double>("key_pressing_acceleration"));
                run.press(Keys.D, 5);
                Assert.Equal(1.0, run.get<double>("key_pressing_acceleration"));
            }
        }

        // Job 8: Space pauses and resumes the stage and its music; Over Again restarts with one
        // more challenge; Back to Title returns to the title menu.
        [Fact]
        public void pause_resume_over_again_and_back_to_title()
        {
            using (GameRun run = playing())
            {
                run.frames(2);
                run.press(Keys.Space);
                Assert.Equal(2, run.get<int>("stage_state"));
                Assert.True(run.get<Cue>("milero_music101_cue").IsPaused);
                run.press(Keys.Space);
                Assert.Equal(1, run.get<int>("stage_state"));
                Assert.False(run.get<Cue>("milero_music101_cue").IsPaused);

                // Pause, then Down to Over Again, then Space restarts the stage in play with a
                // challenge count of 2. The expected time is the restart's -3000 plus the 17 ms
                // release frame that press runs afterwards.
                run.press(Keys.Space);
                run.press(Keys.Down);
                run.press(Keys.Space);
                Assert.Equal(1, run.get<int>("stage_state"));
                Assert.Equal(2, run.get<int>("how_many_challenge"));
                Assert.Equal(-3000 + 17, run.get<int>("now_playing_time"));

                // The stage is paused again, and two Downs reach Back to Title
                // (select_button_state 2). Space leaves for the title menu and stops the stage
                // music.
                run.press(Keys.Space);
                run.press(Keys.Down, 2);
                Assert.Equal(2, run.get<int>("select_button_state"));
                run.press(Keys.Space);
                Assert.Equal(100, run.get<int>("scene_num"));
                Assert.False(run.get<Cue>("milero_music101_cue").IsPlaying);
            }
        }

        /// <summary>
        /// Puts the earth and the moon 30 to either side of the first goal's centre and runs one
        /// frame, which must clear the stage (stage_state 4). The callers then read the records
        /// that the clear set.
        /// </summary>
        static void clear(GameRun run)
        {
            GoalHole goal = run.get<GoalHole[]>("goal_hole")[0];
            place(ball(run, 0), goal.center_x - 30, goal.center_y);
            place(ball(run, 1), goal.center_x + 30, goal.center_y);
            run.frames(1);
            Assert.Equal(4, run.get<int>("stage_state"));
        }

        // Job 9: the earth and the moon in the goal clear the stage, the records are kept and
        // saved for the current world, and the next stage starts after 7 s.
        [Fact]
        public void clearing_a_stage_keeps_its_records_and_goes_on()
        {
            using (GameRun run = playing())
            {
                // Ten frames from a clock of 0 keep the recorded clear time above zero.
                run.frames(10);
                clear(run);
                int time = run.get<int>("now_playing_time");
                // The clear time becomes stage 0's best, with a challenge count of 1. It is saved
                // only in the normal-world array, while the other world's entry stays 99999999.
                // The save already names index 1 while now_stage_num is still 0.
                Assert.Equal(time, run.get<int[]>("minimum_clear_time")[0]);
                Assert.Equal(1, run.get<int[]>("minimum_challenge_num")[0]);
                Assert.True(run.get<bool>("got_minimum_clear_time"));
                GameData saved = run.saved();
                Assert.Equal(time, saved.minimum_clear_time_in_normal_for_save[0]);
                Assert.Equal(99999999, saved.minimum_clear_time_in_another_for_save[0]);
                Assert.Equal(1, saved.now_stage_num_for_save);

                // 6800 ms is 400 frames, still short of 7 s. 300 ms more is 17 frames, or 289 ms,
                // which makes 7089 ms. By then index 1 has started, with the challenge count back
                // at 1.
                run.wait(6800);
                Assert.Equal(0, run.get<int>("now_stage_num"));
                run.wait(300);
                Assert.Equal(1, run.get<int>("now_stage_num"));
                Assert.Equal(1, run.get<int>("how_many_challenge"));
                Assert.Equal(310, run.get<int>("scene_num"));
            }
        }

        // Job 10: in trial mode, clearing stage 20 returns to the title and asks the marketplace,
        // which buys nothing.
        [Fact]
        public void clearing_stage_twenty_in_trial_mode_returns_to_the_title()
        {
            // Console output is captured to see the marketplace message from Guide. The finally
            // restores the original writer, so later output does not go into this test's buffer.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            using (GameRun run = playing(19))
            {
                clear(run);
                Console.SetOut(output);
                try
                {
                    // 6990 plus one 17 ms frame gives 7007, which passes the 7 s wait in a single
                    // frame.
                    run.set("time_after_clear", 6990);
                    run.frames(1);
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.Equal(100, run.get<int>("scene_num"));
                // Trial play ends at stage 20: the save keeps index 19 instead of moving on.
                // IsTrialMode stays true because ShowMarketplace buys nothing.
                Assert.Equal(19, run.saved().now_stage_num_for_save);
                Assert.Contains("Marketplace", output.ToString());
                Assert.True(Guide.IsTrialMode);
            }
        }

        // Job 11: clearing stage 100 shows the ending for 17 s, then the title menu.
        [Fact]
        public void clearing_the_last_stage_shows_the_ending()
        {
            // Trial mode is switched off before the run so that index 99 can be played. The
            // finally restores it for later tests.
            Guide.IsTrialMode = false;
            try
            {
                using (GameRun run = playing(99))
                {
                    clear(run);
                    run.set("time_after_clear", 6990);
                    run.frames(1);
                    Assert.Equal(910, run.get<int>("scene_num"));
                    Assert.True(run.get<Cue>("milero_music201_cue").IsPlaying);
                    // 16990 plus one frame gives 17007. The ending is still shown after that
                    // frame, and the title menu appears on the next one.
                    run.set("seeing_time", 16990);
                    run.frames(1);
                    Assert.Equal(910, run.get<int>("scene_num"));
                    run.frames(1);
                    Assert.Equal(100, run.get<int>("scene_num"));
                }
            }
            finally
            {
                Guide.IsTrialMode = true;
            }
        }

        // prepare_stage scales each ball's starting speed by the gravity level.
        [Fact]
        public void prepare_stage_scales_starting_speeds_by_gravity_level()
        {
            using (GameRun run = new GameRun())
            {
                run.set("gravity_strength", 4);
                run.set("now_stage_num", 0);
                // prepare_stage is called directly, outside the menus, with gravity level 4 on
                // stage index 0.
                run.game.prepare_stage();
                BoundBall[] balls = run.get<BoundBall[]>("bound_ball");
                // Stage 0's starting speeds, -0.25 and 1.654, come out multiplied by 3/8 at level
                // 4.
                Assert.Equal(-0.25 * 3 / 8, balls[0].speed_x);
                Assert.Equal(1.654 * 3 / 8, balls[1].speed_x);
                Assert.Equal(2, run.get<int>("number_of_bound_ball"));
            }
        }

        /// <summary>
        /// Replaces the world with one ball and the given walls and sets a zeroed check list with a
        /// count of 1. It then calls hit_check(0) directly, so only that method moves the ball. The
        /// ball object is changed in place and returned.
        /// </summary>
        static BoundBall hit(GameRun run, BoundBall alone, SquareWall[] squares, CircleWall[] circles)
        {
            run.get<BoundBall[]>("bound_ball")[0] = alone;
            run.set("number_of_bound_ball", 1);
            run.set("square_wall", squares);
            run.set("number_of_square_wall", squares.Length);
            run.set("circle_wall", circles);
            run.set("number_of_circle_wall", circles.Length);
            run.set("will_check_list", new int[5]);
            run.set("num_of_will_check", 1);
            run.game.hit_check(0);
            return alone;
        }

        /// <summary>
        /// Builds a ball of radius 10 at (x, y) with the given speed, as a star unless another
        /// attribute is given. The position appears twice, and the last four values are zero.
        /// </summary>
        static BoundBall star(double x, double y, double speed_x, double speed_y, int attribute = 2)
        {
            return new BoundBall(attribute, x, y, 10, speed_x, speed_y, x, y, 0, 0, 0, 0);
        }

        // hit_check bounces a ball off each face of a square wall, as its comment works out:
        // a ball 5 into the wall at speed 8 ends 5 back out, moving away at 8.
        [Fact]
        public void a_ball_bounces_off_each_face_of_a_square_wall()
        {
            using (GameRun run = new GameRun())
            {
                SquareWall[] none = new SquareWall[0];
                CircleWall[] no_circle = new CircleWall[0];

                // The wall's left face is at x 100 and the ball's edge is at 105, 5 inside it. The
                // ball ends at 85, with its edge at 95, 5 outside, and its speed turns to -8. The
                // top face mirrors this on y.
                BoundBall left = hit(run, star(95, 100, 8, 0), new[] { new SquareWall(100, 0, 50, 200, 0, 0, 0, 0) }, no_circle);
                Assert.Equal(85, left.center_x);
                Assert.Equal(-8, left.speed_x);

                BoundBall top = hit(run, star(100, 95, 0, 8), new[] { new SquareWall(0, 100, 200, 50, 0, 0, 0, 0) }, no_circle);
                Assert.Equal(85, top.center_y);
                Assert.Equal(-8, top.speed_y);

                // The wall spans x 0 to 100, and the ball's edge at 95 is 5 inside it. The ball
                // ends at 115 with a speed of +8, and the bottom face mirrors this on y.
                BoundBall right = hit(run, star(105, 100, -8, 0), new[] { new SquareWall(0, 0, 100, 200, 0, 0, 0, 0) }, no_circle);
                Assert.Equal(115, right.center_x);
                Assert.Equal(8, right.speed_x);

                BoundBall bottom = hit(run, star(100, 105, 0, -8), new[] { new SquareWall(0, 0, 200, 100, 0, 0, 0, 0) }, no_circle);
                Assert.Equal(115, bottom.center_y);
                Assert.Equal(8, bottom.speed_y);

                // With no walls, hit_check changes neither position nor speed.
                BoundBall free = hit(run, star(50, 50, 8, 0), none, no_circle);
                Assert.Equal(50, free.center_x);
                Assert.Equal(8, free.speed_x);

                // A ball at rest over a corner keeps a speed of 0, not NaN.
                BoundBall resting = hit(run, star(95, 95, 0, 0), new[] { new SquareWall(100, 100, 50, 50, 0, 0, 0, 0) }, no_circle);
                Assert.Equal(0, resting.speed_x);
                Assert.Equal(0, resting.speed_y);
                // The corner is about 7.07 from the centre, under the radius 10, yet the ball
                // stays at 95.
                Assert.Equal(95, resting.center_x);
            }
        }

        // An edge of kind 1 lets the earth through, and still bounces every other ball.
        [Fact]
        public void an_edge_of_kind_one_lets_only_the_earth_through()
        {
            using (GameRun run = new GameRun())
            {
                // The fifth value, 1, is the edge kind.
                SquareWall[] gate = new[] { new SquareWall(100, 0, 50, 200, 1, 0, 0, 0) };
                // The earth, attribute 0, passes unchanged, while the moon, attribute 1, bounces
                // back at -8.
                BoundBall earth = hit(run, star(95, 100, 8, 0, 0), gate, new CircleWall[0]);
                Assert.Equal(95, earth.center_x);
                Assert.Equal(8, earth.speed_x);

                BoundBall moon = hit(run, star(95, 100, 8, 0, 1), gate, new CircleWall[0]);
                Assert.Equal(-8, moon.speed_x);
            }
        }

        [Fact]
        public void a_ball_bounces_off_a_circle_wall()
        {
            using (GameRun run = new GameRun())
            {
                // The circle is at 118 with radius 10, so the centres are 18 apart against radii
                // summing to 20, an overlap of 2. The ball moving straight at it comes back at -5
                // with no sideways speed and ends at 98 or less.
                BoundBall moving = hit(run, star(100, 100, 5, 0), new SquareWall[0], new[] { new CircleWall(118, 100, 10) });
                Assert.Equal(-5, moving.speed_x, 6);
                Assert.Equal(0, moving.speed_y, 6);
                Assert.True(moving.center_x <= 98);

                // A ball at rest inside a circle wall is pushed out by 1% of the distance.
                BoundBall resting = hit(run, star(100, 100, 0, 0), new SquareWall[0], new[] { new CircleWall(118, 100, 10) });
                Assert.Equal(0, resting.speed_x);
                // 1% of the distance 18 is 0.18, so x goes from 100 to 99.82 and y stays at 100.
                Assert.Equal(99.82, resting.center_x, 6);
                Assert.Equal(100, resting.center_y);
            }
        }

        // A hit costs the earth endurance; damage reaching the endurance explodes the earth, and
        // the stage restarts after 5 s with one more challenge.
        [Fact]
        public void hits_cost_endurance_and_the_earth_explodes()
        {
            using (GameRun run = playing())
            {
                // With an endurance of 2, the earth and the moon placed 20 apart collide on the
                // next frame. That first hit brings the damage to 1, so play continues.
                run.set("earth_endurance", 2);
                place(ball(run, 0), 300, 300);
                place(ball(run, 1), 320, 300);
                run.frames(1);
                Assert.Equal(1, run.get<int>("total_earth_damage"));
                Assert.Equal(1, run.get<int>("stage_state"));

                // The second contact, after the moon's previous_collide_time entry is set to 1000,
                // brings the damage to 2, the endurance. The earth explodes: stage_state goes to
                // 3, the earth leaves the ball list and one fire animation starts.
                run.get<int[]>("previous_collide_time")[1] = 1000;
                place(ball(run, 0), 300, 300);
                place(ball(run, 1), 320, 300);
                run.frames(1);
                Assert.Equal(3, run.get<int>("stage_state"));
                Assert.Null(ball(run, 0));
                Assert.Equal(1, run.get<int>("number_of_fire_animation"));

                // 4900 ms is 288 frames, or 4896 ms, short of 5 s. 200 ms more is 11 frames, which
                // makes 5083 ms in all. By then the stage has restarted with a challenge count of
                // 2 and a new earth.
                run.wait(4900);
                Assert.Equal(3, run.get<int>("stage_state"));
                run.wait(200);
                Assert.Equal(1, run.get<int>("stage_state"));
                Assert.Equal(2, run.get<int>("how_many_challenge"));
                Assert.NotNull(ball(run, 0));
            }
        }

        // A black hole swallows a star and plays on; swallowing the moon fails the stage.
        [Fact]
        public void a_black_hole_swallows_stars_and_fails_the_stage_with_the_moon()
        {
            using (GameRun run = playing())
            {
                // A star in slot 2, on the hole's centre, raises the count of bodies to 3.
                run.get<BoundBall[]>("bound_ball")[2] = star(400, 300, 0, 0);
                run.set("number_of_bound_ball", 3);
                run.set("black_hole", new[] { new BlackHole(400, 300, 20, 0, 0) });
                run.set("number_of_black_hole", 1);
                run.frames(1);
                // The star is swallowed, leaving 2 bodies, and play continues.
                Assert.Equal(2, run.get<int>("number_of_bound_ball"));
                Assert.Null(ball(run, 2));
                Assert.Equal(1, run.get<int>("stage_state"));

                BoundBall moon = ball(run, 1);
                // Moving the hole onto the moon fails the stage (state 3) on the next frame.
                run.get<BlackHole[]>("black_hole")[0].center_x = moon.center_x;
                run.get<BlackHole[]>("black_hole")[0].center_y = moon.center_y;
                run.frames(1);
                Assert.Null(ball(run, 1));
                Assert.Equal(3, run.get<int>("stage_state"));
            }
        }

        // A white hole releases a star once its count reaches its interval.
        [Fact]
        public void a_white_hole_releases_a_star_at_its_interval()
        {
            using (GameRun run = playing())
            {
                WhiteHole white = new WhiteHole(400, 300, 20, 0, 0, 1000, 5, 10, 0);
                run.set("white_hole", new[] { white });
                run.set("number_of_white_hole", 1);
                // The first frame only advances the hole's count, so no star appears.
                run.frames(1);
                Assert.Equal(2, run.get<int>("number_of_bound_ball"));

                // A count of 1000 meets the interval. The next frame releases a star into slot 2,
                // and the count reads 17, one frame after it starts again.
                white.count_time = 1000;
                run.frames(1);
                Assert.Equal(3, run.get<int>("number_of_bound_ball"));
                Assert.NotNull(ball(run, 2));
                Assert.Equal(17, white.count_time);
            }
        }

        // Bodies attract each other; the other world makes ordinary gravity push them apart.
        [Fact]
        public void bodies_attract_and_the_other_world_pushes_them_apart()
        {
            using (GameRun run = playing())
            {
                // The earth at 200 and the moon at 400 lie on one line at rest. One frame pulls
                // the moon toward the earth, giving a speed below 0.
                place(ball(run, 0), 200, 300);
                place(ball(run, 1), 400, 300);
                run.frames(1);
                Assert.True(ball(run, 1).speed_x < 0);

                // Setting another_world directly skips the options dialog, so set_gravitation is
                // called to apply it. The same placement then pushes the moon away.
                run.set("another_world", 1);
                run.game.set_gravitation();
                place(ball(run, 0), 200, 300);
                place(ball(run, 1), 400, 300);
                run.frames(1);
                Assert.True(ball(run, 1).speed_x > 0);
            }
        }
    }
}
