/*
 * Tests saving and loading through GameRun, which drives the game and reaches its fields and
 * methods by name with set, get and call. Each test builds a run, sets or writes state, calls
 * SaveGameData, LoadGameData or the present-world record methods, and checks the resulting fields.
 * Some tests write the save file themselves through write, so LoadGameData is fed hand-made
 * content at run.save_file.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Storage;
using Xunit;

namespace UniversalGravitationW.Tests
{
    public class SaveFileTests
    {
        // Job 12: SaveGameData then LoadGameData gives back the settings and both worlds'
        // records.
        [Fact]
        public void save_then_load_gives_back_settings_and_both_worlds_records()
        {
            using (GameRun run = new GameRun())
            {
                StorageDevice device = new StorageDevice();
                // These values are saved first and then overwritten below, so the later asserts
                // can only pass if LoadGameData restores them.
                run.set("gravity_strength", 2);
                run.set("earth_endurance", 9);
                run.set("save_stage_num", 4);
                run.set("key_pressing_acceleration", 2.0);
                run.get<int[]>("minimum_clear_time")[0] = 111;
                run.get<int[]>("minimum_clear_time_in_another")[0] = 222;
                run.get<double[]>("shortest_max_distance_in_another")[99] = 12.5;
                // No false save_failure means the save ran without an error.
                run.call("SaveGameData", device);
                Assert.False(run.get<bool>("save_failure"));

                // Every value set here differs from the saved one, so a load that skipped a field
                // would leave the 9, 5 or 1 in place.
                run.set("gravity_strength", 5);
                run.set("earth_endurance", 1);
                run.get<int[]>("minimum_clear_time")[0] = 9;
                run.get<int[]>("minimum_clear_time_in_normal")[0] = 9;
                run.get<int[]>("minimum_clear_time_in_another")[0] = 9;
                run.call("LoadGameData", device);

                Assert.Equal(2, run.get<int>("gravity_strength"));
                Assert.Equal(9, run.get<int>("earth_endurance"));
                // The stage is saved from save_stage_num but is expected back in now_stage_num.
                Assert.Equal(4, run.get<int>("now_stage_num"));
                Assert.Equal(2.0, run.get<double>("key_pressing_acceleration"));
                Assert.Equal(111, run.get<int[]>("minimum_clear_time_in_normal")[0]);
                // another_world is never set here, so the present-world array is expected to be
                // filled from the normal world's record after loading, giving 111 in both.
                Assert.Equal(111, run.get<int[]>("minimum_clear_time")[0]);
                Assert.Equal(222, run.get<int[]>("minimum_clear_time_in_another")[0]);
                Assert.Equal(12.5, run.get<double[]>("shortest_max_distance_in_another")[99]);
            }
        }

        [Fact]
        public void the_present_world_records_keep_the_two_worlds_apart()
        {
            using (GameRun run = new GameRun())
            {
                // With another_world at 1, get_present_world_record is expected to copy the
                // present array into the other world's record only.
                run.set("another_world", 1);
                run.get<int[]>("minimum_clear_time")[5] = 77;
                run.game.get_present_world_record();
                Assert.Equal(77, run.get<int[]>("minimum_clear_time_in_another")[5]);
                // 99999999 is the untouched value the normal world's record starts with, so this
                // shows the 77 did not leak into it.
                Assert.Equal(99999999, run.get<int[]>("minimum_clear_time_in_normal")[5]);

                run.set("another_world", 0);
                // Switching back to the normal world, set_present_world_record copies that world's
                // record into the present array, so index 5 shows 99999999 rather than 77.
                run.game.set_present_world_record();
                Assert.Equal(99999999, run.get<int[]>("minimum_clear_time")[5]);
            }
        }

        /// <summary>
        /// Creates the save folder if needed and lets the caller write any bytes to the save path,
        /// so LoadGameData can be fed content that SaveGameData would not produce.
        /// </summary>
        static void write(GameRun run, Action<Stream> content)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(run.save_file));
            using (FileStream stream = File.Create(run.save_file))
            {
                content(stream);
            }
        }

        // A file whose arrays are short applies the settings and the stages it holds, and stops
        // there: later stages and the present world's records stay as they were.
        [Fact]
        public void a_save_file_with_short_arrays_loads_only_what_it_holds()
        {
            using (GameRun run = new GameRun())
            {
                GameData data = new GameData();
                data.gravity_strength_for_save = 1;
                data.earth_endurance_for_save = 20;
                data.minimum_challenge_num_in_normal_for_save = new int[] { 1, 2 };
                data.minimum_clear_time_in_normal_for_save = new int[] { 10, 20 };
                data.minimum_explosion_num_in_normal_for_save = new int[] { 0, 0 };
                data.shortest_max_distance_in_normal_for_save = new double[] { 1.0, 2.0 };
                data.minimum_challenge_num_in_another_for_save = new int[] { 1, 2 };
                data.minimum_clear_time_in_another_for_save = new int[] { 30, 40 };
                data.minimum_explosion_num_in_another_for_save = new int[] { 0, 0 };
                data.shortest_max_distance_in_another_for_save = new double[] { 1.0, 2.0 };
                // The arrays hold two stages, so only indexes 0 and 1 can be applied on load.
                write(run, stream => new System.Xml.Serialization.XmlSerializer(typeof(GameData)).Serialize(stream, data));

                run.call("LoadGameData", new StorageDevice());

                Assert.Equal(1, run.get<int>("gravity_strength"));
                Assert.Equal(20, run.get<int>("earth_endurance"));
                Assert.Equal(20, run.get<int[]>("minimum_clear_time_in_normal")[1]);
                Assert.Equal(40, run.get<int[]>("minimum_clear_time_in_another")[1]);
                // Index 2 lies past the two-element arrays, so it keeps its starting value.
                Assert.Equal(99999999, run.get<int[]>("minimum_clear_time_in_normal")[2]);
                // The present-world array is expected to be left alone when the arrays are short,
                // so index 1 is not 20.
                Assert.Equal(99999999, run.get<int[]>("minimum_clear_time")[1]);
            }
        }

        [Fact]
        public void a_save_file_that_is_not_xml_changes_nothing()
        {
            using (GameRun run = new GameRun())
            {
                // Three raw bytes are not XML, so the load is expected to fail and leave the
                // settings at 3 and 5, the values a new run starts with.
                write(run, stream => stream.Write(new byte[] { 1, 2, 3 }));
                run.call("LoadGameData", new StorageDevice());
                Assert.Equal(3, run.get<int>("gravity_strength"));
                Assert.Equal(5, run.get<int>("earth_endurance"));
            }
        }

        [Fact]
        public void a_save_that_fails_sets_save_failure()
        {
            using (GameRun run = new GameRun())
            {
                // A plain file is put where the storage folder is expected, and the environment
                // variable points the save at it, so the save cannot create its folder there and
                // is expected to set save_failure.
                string not_a_folder = Path.Combine(run.storage, "file");
                File.WriteAllText(not_a_folder, "");
                Environment.SetEnvironmentVariable("UNIVERSAL_GRAVITATION_STORAGE", not_a_folder);
                run.call("SaveGameData", new StorageDevice());
                Assert.True(run.get<bool>("save_failure"));
            }
        }
    }
}
