/*
 * Saves and restores the player's settings and per-stage best records as one XML file,
 * savedata.sav, inside the TEMWTM_SaveData storage container. SaveGameData calls
 * get_present_world_record, copies Game1 fields into a GameData struct and serializes it.
 * LoadGameData deserializes that struct, copies it back into the same fields and then calls
 * set_present_world_record. Both walk stages 0 to the_number_of_stages - 1, so the arrays on both
 * sides need at least that many entries. Saving reports failure through save_failure, while
 * loading only logs.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.IO;


namespace UniversalGravitationW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // セーブ
        private void SaveGameData(StorageDevice storage_device)
        {
            // Cleared first so an earlier failure does not carry over; only the catch below sets
            // it back to true.
            save_failure = false;

            // Everything from building the struct to writing the file sits in this try, so an
            // exception at any step, including deleting the old file, ends the save with
            // save_failure set.
            try
            {
                // Declared without new, so C# requires all thirteen fields to be assigned before
                // data is serialized; a field added to GameData but not assigned here stops the
                // build.
                GameData data;

                // The stage saved is save_stage_num, whereas loading restores it into
                // now_stage_num.
                data.now_stage_num_for_save = save_stage_num;
                data.gravity_strength_for_save = gravity_strength;
                data.another_world_for_save = another_world;
                data.earth_endurance_for_save = earth_endurance;
                data.key_pressing_acceleration_for_save = key_pressing_acceleration;

                data.minimum_challenge_num_in_normal_for_save = new int[the_number_of_stages];
                data.minimum_clear_time_in_normal_for_save = new int[the_number_of_stages];
                data.minimum_explosion_num_in_normal_for_save = new int[the_number_of_stages];
                data.shortest_max_distance_in_normal_for_save = new double[the_number_of_stages];

                data.minimum_challenge_num_in_another_for_save = new int[the_number_of_stages];
                data.minimum_clear_time_in_another_for_save = new int[the_number_of_stages];
                data.minimum_explosion_num_in_another_for_save = new int[the_number_of_stages];
                data.shortest_max_distance_in_another_for_save = new double[the_number_of_stages];

                // Runs before the loop reads the record arrays, so the values written are the ones
                // present after this call.
                get_present_world_record();

                // Copies element by element into freshly sized arrays; a Game1 array shorter than
                // the_number_of_stages throws here and the save is marked failed.
                for (int num = 0; num < the_number_of_stages; num++)
                {
                    data.minimum_challenge_num_in_normal_for_save[num] = minimum_challenge_num_in_normal[num];
                    data.minimum_clear_time_in_normal_for_save[num] = minimum_clear_time_in_normal[num];
                    data.minimum_explosion_num_in_normal_for_save[num] = minimum_explosion_num_in_normal[num];
                    data.shortest_max_distance_in_normal_for_save[num] = shortest_max_distance_in_normal[num];

                    data.minimum_challenge_num_in_another_for_save[num] = minimum_challenge_num_in_another[num];
                    data.minimum_clear_time_in_another_for_save[num] = minimum_clear_time_in_another[num];
                    data.minimum_explosion_num_in_another_for_save[num] = minimum_explosion_num_in_another[num];
                    data.shortest_max_distance_in_another_for_save[num] = shortest_max_distance_in_another[num];
                }

                // セーブデータを保存するコンテナを用意する
                using StorageContainer container = storage_device.OpenContainer("TEMWTM_SaveData");

                // 保存するファイルのファイルの名前を設定する
                string settings_file = Path.Combine(container.Path, "savedata.sav");

                // 既に同じファイル名のファイルが存在していたら、古いファイルを消す
                if (File.Exists(settings_file))
                    File.Delete(settings_file);

                // saveファイルを作成する
                using FileStream fileStream = File.Open(settings_file, FileMode.Create);
                // XmlSerializerを用意する
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(GameData));

                // saveファイルにGameDataの全ての要素を格納する
                xmlSerializer.Serialize(fileStream, data);

                // ファイルを閉じる
                fileStream.Close();

                // コンテナを閉じる
                container.Dispose();
            }
            catch (Exception e)
            {
                // The exception itself is only written to the console; save_failure is the
                // caller's sole signal.
                save_failure = true;
                Console.WriteLine("Jiro caught exception.", e.GetType().ToString());
                Console.WriteLine(e.Message);
            }
        }

        // ロード
        private void LoadGameData(StorageDevice storage_device)
        {
            // Malformed XML, a DTD or a short array all throw inside this try and are only logged,
            // leaving the game state as far as the load had got.
            try
            {
                GameData data = new GameData();

                // セーブデータを保存するコンテナを用意する
                using StorageContainer container = storage_device.OpenContainer("TEMWTM_SaveData");

                // 保存するファイルのファイル名を設定する
                string save_file = Path.Combine(container.Path, "savedata.sav");

                // ファイルがあるかどうかの確認
                if (File.Exists(save_file))
                {
                    // ファイルを開く
                    using FileStream fileStream = File.Open(save_file, FileMode.OpenOrCreate, FileAccess.Read);

                    // XmlSerializerを用意する
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(GameData));

                    // DTDと外部エンティティを読み込まないリーダーを用意する
                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                    // Prohibit makes the reader throw on any DTD, and the null resolver stops
                    // external resources from being fetched; either failure reaches the catch.
                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(fileStream, readerSettings);

                    // An array element missing from the file comes back as null and makes the loop
                    // below throw.
                    data = (GameData)xmlSerializer.Deserialize(xmlReader);

                    // ファイルを閉じる
                    fileStream.Close();


                    // Scalars are applied before the loop, so if the loop throws they stay changed
                    // while the records and set_present_world_record are not.
                    gravity_strength = data.gravity_strength_for_save;
                    another_world = data.another_world_for_save;
                    earth_endurance = data.earth_endurance_for_save;
                    now_stage_num = data.now_stage_num_for_save;
                    key_pressing_acceleration = data.key_pressing_acceleration_for_save;

                    // Example: with the_number_of_stages at 10, a file saved with 8 stages copies
                    // stages 0 to 7, then throws at num 8.
                    for (int num = 0; num < the_number_of_stages; num++)
                    {
                        minimum_challenge_num_in_normal[num] = data.minimum_challenge_num_in_normal_for_save[num];
			            minimum_clear_time_in_normal[num] = data.minimum_clear_time_in_normal_for_save[num];
			            minimum_explosion_num_in_normal[num] = data.minimum_explosion_num_in_normal_for_save[num];
			            shortest_max_distance_in_normal[num] = data.shortest_max_distance_in_normal_for_save[num];

                        minimum_challenge_num_in_another[num] = data.minimum_challenge_num_in_another_for_save[num];
                        minimum_clear_time_in_another[num] = data.minimum_clear_time_in_another_for_save[num];
                        minimum_explosion_num_in_another[num] = data.minimum_explosion_num_in_another_for_save[num];
                        shortest_max_distance_in_another[num] = data.shortest_max_distance_in_another_for_save[num];
                    }

                    // Runs only after every stage record is copied, so it sees the complete loaded
                    // arrays.
                    set_present_world_record();

                }

                // コンテナを閉じる
                container.Dispose();
            }
            catch (Exception e)
            {
                // No flag is set here, so a failed load looks the same to callers as a missing
                // file.
                Console.WriteLine("Jiro caught exception.", e.GetType().ToString());
                Console.WriteLine(e.Message);
            }
        }

       
    }
}
