/*
 * Drives Game1 through its menus with real key presses through GameRun and checks the fields and
 * the save file that it leaves behind. Each test starts a fresh game with its own temporary
 * storage folder. The load test is the exception: one run writes, and a second run reads on the
 * same folder. Space on the press-start screen (scene 50) opens the title menu (scene 100), and
 * from there it opens the stage select (scene 210). Tests that change Guide.IsTrialMode restore it
 * in finally, because it is static and every later test, run one at a time, expects trial mode.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Xunit;

namespace UniversalGravitationW.Tests
{
    public class MenuTests
    {
        // Job 2: with a save file, Space loads its settings and records, applies gravity and
        // shows the title menu.
        [Fact]
        public void press_start_loads_the_save_file()
        {
            string storage;
            // The first run only writes. It sets fields directly, without the menus, and calls
            // SaveGameData with a new device. The device opens the folder named by
            // UNIVERSAL_GRAVITATION_STORAGE, which GameRun has pointed at this run's temporary
            // folder.
            using (GameRun writer = new GameRun())
            {
                storage = writer.storage;
                writer.set("gravity_strength", 5);
                writer.set("earth_endurance", 42);
                writer.set("save_stage_num", 7);
                writer.set("key_pressing_acceleration", 4.0);
                writer.get<int[]>("minimum_clear_time")[3] = 1234;
                writer.call("SaveGameData", new StorageDevice());
            }

            // Passing the same folder makes the second run's Space on the press-start screen find
            // the file that was just written. save_stage_num comes back as now_stage_num.
            using (GameRun run = new GameRun(storage))
            {
                run.press(Keys.Space);
                Assert.Equal(100, run.get<int>("scene_num"));
                Assert.Equal(5, run.get<int>("gravity_strength"));
                Assert.Equal(42, run.get<int>("earth_endurance"));
                Assert.Equal(7, run.get<int>("now_stage_num"));
                Assert.Equal(4.0, run.get<double>("key_pressing_acceleration"));
                Assert.Equal(1234, run.get<int[]>("minimum_clear_time")[3]);
                // 0.125 is four times the 0.03125 that the default strength 3 gives in the next
                // test, so strength 5 was applied as well as loaded.
                Assert.Equal(0.125, run.get<double>("gravity_acceleration"));
            }
        }

        [Fact]
        public void press_start_without_a_save_file_keeps_the_defaults()
        {
            using (GameRun run = new GameRun())
            {
                run.press(Keys.Space);
                Assert.Equal(100, run.get<int>("scene_num"));
                Assert.Equal(3, run.get<int>("gravity_strength"));
                Assert.Equal(5, run.get<int>("earth_endurance"));
                // 99999999 is the value a stage's clear time holds while it has no record.
                Assert.Equal(99999999, run.get<int[]>("minimum_clear_time")[3]);
                Assert.Equal(0.03125, run.get<double>("gravity_acceleration"));
            }
        }

        [Fact]
        public void back_on_the_press_start_screen_quits()
        {
            using (GameRun run = new GameRun())
            {
                // has_ended turns true once Game.Run returns, so Back here stops the game.
                run.press(Keys.Back);
                Assert.True(run.has_ended);
            }
        }

        // Job 3: Start, Options, Exit and Back on the title menu.
        [Fact]
        public void title_menu_leads_to_stage_select_options_and_back()
        {
            using (GameRun run = new GameRun())
            {
                run.press(Keys.Space);
                // From Start, the title menu's first row, Down reaches Options.
                // option_dialog_state 1 is the dialog open on its first row, and Back closes it to
                // 0.
                run.press(Keys.Down);
                run.press(Keys.Space);
                Assert.Equal(1, run.get<int>("option_dialog_state"));
                run.press(Keys.Back);
                Assert.Equal(0, run.get<int>("option_dialog_state"));

                // Up returns to Start. Space enters the stage select and swaps the title music for
                // the stage-select music. Two Backs then go from the stage select to the title
                // menu and then to the press-start screen.
                run.press(Keys.Up);
                run.press(Keys.Space);
                Assert.Equal(210, run.get<int>("scene_num"));
                Assert.False(run.get<Cue>("milero_music001_cue").IsPlaying);
                Assert.True(run.get<Cue>("milero_music301_cue").IsPlaying);

                run.press(Keys.Back);
                Assert.Equal(100, run.get<int>("scene_num"));
                run.press(Keys.Back);
                Assert.Equal(50, run.get<int>("scene_num"));
            }
        }

        [Fact]
        public void exit_on_the_title_menu_quits()
        {
            using (GameRun run = new GameRun())
            {
                run.press(Keys.Space);
                // Two Downs reach Exit, the third row.
                run.press(Keys.Down, 2);
                run.press(Keys.Space);
                Assert.True(run.has_ended);
            }
        }

        // Job 4: each value stays in its range, and closing applies and saves.
        [Fact]
        public void options_keep_their_ranges_and_closing_applies_and_saves()
        {
            using (GameRun run = new GameRun())
            {
                run.press(Keys.Space);
                run.press(Keys.Down);
                run.press(Keys.Space);

                // Strength is clamped to 1-5. Three Rights from the default 3 would give 6 but
                // stop at 5, and five Lefts from 5 would give 0 but stop at 1.
                run.press(Keys.Right, 3);
                Assert.Equal(5, run.get<int>("gravity_strength"));
                run.press(Keys.Left, 5);
                Assert.Equal(1, run.get<int>("gravity_strength"));

                run.press(Keys.Down);
                // Endurance is set next to its bounds instead of pressed there. 99 plus two Rights
                // stops at 100, and 2 minus two Lefts stops at 1.
                run.set("earth_endurance", 99);
                run.press(Keys.Right, 2);
                Assert.Equal(100, run.get<int>("earth_endurance"));
                run.set("earth_endurance", 2);
                run.press(Keys.Left, 2);
                Assert.Equal(1, run.get<int>("earth_endurance"));

                run.press(Keys.Down);
                // another_world only takes 0 or 1. Left at 0 stays 0, and two Rights from 0 stop
                // at 1.
                run.press(Keys.Left);
                Assert.Equal(0, run.get<int>("another_world"));
                run.press(Keys.Right, 2);
                Assert.Equal(1, run.get<int>("another_world"));

                // Two more Downs reach row 5, the closing row. Space closes the dialog and applies
                // strength 1 in the other world, which gives minus a quarter of the default
                // acceleration. It also writes all three values to the save file.
                run.press(Keys.Down, 2);
                Assert.Equal(5, run.get<int>("option_dialog_state"));
                run.press(Keys.Space);
                Assert.Equal(0, run.get<int>("option_dialog_state"));
                Assert.Equal(-0.03125 * 0.25, run.get<double>("gravity_acceleration"));
                GameData saved = run.saved();
                Assert.Equal(1, saved.gravity_strength_for_save);
                Assert.Equal(1, saved.earth_endurance_for_save);
                Assert.Equal(1, saved.another_world_for_save);
            }
        }

        // Row 4 saves to the current device, then chooses a device again and loads from it.
        [Fact]
        public void options_row_four_saves_and_loads_again()
        {
            using (GameRun run = new GameRun())
            {
                run.press(Keys.Space);
                run.press(Keys.Down);
                run.press(Keys.Space);
                // Right raises the strength from 3 to 4, and three Downs reach row 4.
                run.press(Keys.Right);
                run.press(Keys.Down, 3);
                run.press(Keys.Space);
                Assert.Equal(4, run.saved().gravity_strength_for_save);

                // The chooser has completed: the file was read back and gravity applied while
                // the dialog is still open.
                Assert.Equal(4, run.get<int>("option_dialog_state"));
                Assert.False(run.get<bool>("game_data_requested"));
                // 0.0703125 is 2.25 times the default 0.03125, the value for strength 4. That
                // value shows the reload applied gravity while the dialog is still open.
                Assert.Equal(4, run.get<int>("gravity_strength"));
                Assert.Equal(0.0703125, run.get<double>("gravity_acceleration"));
            }
        }

        // Job 5: trial mode stops the stage picker at stage 20; paid, it reaches stage 100.
        [Fact]
        public void stage_select_stops_at_twenty_in_trial_mode()
        {
            using (GameRun run = new GameRun())
            {
                // Two Spaces reach the stage select, and Up moves to the stage picker row.
                run.press(Keys.Space, 2);
                run.press(Keys.Up);
                Assert.Equal(1, run.get<int>("select_button_state"));
                // From index 0, twenty-two Rights would give 22, but trial mode stops the picker
                // at index 19, stage 20.
                run.press(Keys.Right, 22);
                Assert.Equal(19, run.get<int>("now_stage_num"));

                try
                {
                    // The finally restores trial mode even if an assertion fails, because later
                    // tests share this static value.
                    Guide.IsTrialMode = false;
                    run.set("now_stage_num", 97);
                    // From index 97, three Rights stop at 99, stage 100, the last.
                    run.press(Keys.Right, 3);
                    Assert.Equal(99, run.get<int>("now_stage_num"));
                }
                finally
                {
                    Guide.IsTrialMode = true;
                }

                // Left gives 98. Down and Space then start that stage (scene 310), and the save
                // file records 98 as the current stage.
                run.press(Keys.Left);
                run.press(Keys.Down);
                run.press(Keys.Space);
                Assert.Equal(310, run.get<int>("scene_num"));
                Assert.Equal(98, run.get<int>("now_stage_num"));
                Assert.Equal(98, run.saved().now_stage_num_for_save);
            }
        }

        /// <summary>
        /// Writes one value into all four record arrays of a stage, so a test can tell which of a
        /// stage's records a delete reset.
        /// </summary>
        static void set_records(GameRun run, int stage, int value)
        {
            run.get<int[]>("minimum_challenge_num")[stage] = value;
            run.get<int[]>("minimum_clear_time")[stage] = value;
            run.get<int[]>("minimum_explosion_num")[stage] = value;
            run.get<double[]>("shortest_max_distance")[stage] = value;
        }

        // Job 6: a row's Delete resets only that stage's checked records, and saves.
        [Fact]
        public void deleting_one_stage_resets_only_its_checked_records()
        {
            using (GameRun run = new GameRun())
            {
                run.press(Keys.Space, 2);
                set_records(run, 0, 3);
                set_records(run, 1, 4);
                run.press(Keys.Right);
                // Right from the picker row gives state 999, and the following Down and Space open
                // the single delete dialog for stage 0 (state 3).
                Assert.Equal(999, run.get<int>("select_button_state"));
                run.press(Keys.Down);
                run.press(Keys.Space);
                Assert.Equal(3, run.get<int>("delete_one_dialog_state"));
                // The first Space unchecks the challenge-count record, so that record must
                // survive. Four Downs reach the confirming row.
                run.press(Keys.Space);
                Assert.False(run.get<bool>("delete_challenge"));
                run.press(Keys.Down, 4);
                run.press(Keys.Space);

                Assert.Equal(0, run.get<int>("delete_one_dialog_state"));
                // Stage 0 keeps its challenge count of 3, but its other three records return to
                // the unrecorded values 99999999, 9999 and 99999999.9999. Stage 1 keeps its 4.
                Assert.Equal(3, run.get<int[]>("minimum_challenge_num")[0]);
                Assert.Equal(99999999, run.get<int[]>("minimum_clear_time")[0]);
                Assert.Equal(9999, run.get<int[]>("minimum_explosion_num")[0]);
                Assert.Equal(99999999.9999, run.get<double[]>("shortest_max_distance")[0]);
                Assert.Equal(4, run.get<int[]>("minimum_clear_time")[1]);
                GameData saved = run.saved();
                Assert.Equal(3, saved.minimum_challenge_num_in_normal_for_save[0]);
                Assert.Equal(99999999, saved.minimum_clear_time_in_normal_for_save[0]);
                Assert.Equal(4, saved.minimum_clear_time_in_normal_for_save[1]);
            }
        }

        // The top Delete resets the checked records of a range of stages, and saves.
        [Fact]
        public void deleting_a_range_of_stages()
        {
            using (GameRun run = new GameRun())
            {
                run.press(Keys.Space, 2);
                for (int stage = 0; stage < 4; stage++)
                {
                    set_records(run, stage, 5);
                }
                run.press(Keys.Right);
                // Right and Space open the range delete dialog (state 1).
                run.press(Keys.Space);
                Assert.Equal(1, run.get<int>("delete_many_dialog_state"));
                // Right raises the start of the range to 1. delete_end is set to 3 directly, and
                // Left lowers it to 2, so the range is stages 1 to 2.
                run.press(Keys.Right);
                run.press(Keys.Down);
                run.set("delete_end", 3);
                run.press(Keys.Left);
                Assert.Equal(1, run.get<int>("delete_start"));
                Assert.Equal(2, run.get<int>("delete_end"));
                run.press(Keys.Down, 5);
                run.press(Keys.Space);

                Assert.Equal(0, run.get<int>("delete_many_dialog_state"));
                // Nothing is unchecked here, so stage 1's challenge count is reset too, unlike in
                // the single delete. Stages 0 and 3 keep their 5s, so both ends of the range are
                // included and nothing beyond them is.
                Assert.Equal(5, run.get<int[]>("minimum_challenge_num")[0]);
                Assert.Equal(9999, run.get<int[]>("minimum_challenge_num")[1]);
                Assert.Equal(99999999, run.get<int[]>("minimum_clear_time")[2]);
                Assert.Equal(5, run.get<int[]>("minimum_clear_time")[3]);
                Assert.Equal(9999, run.saved().minimum_explosion_num_in_normal_for_save[2]);
            }
        }
    }
}
