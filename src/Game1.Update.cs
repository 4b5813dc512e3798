/*
 * Advances the whole game by one frame. It pumps the XACT audio engine, samples the keyboard and
 * the gamepad chosen by controller_number, then branches on scene_num so that only one screen's
 * logic runs per call. Scene 310 runs the simulation in four substeps: move, hit_check, captures
 * by goals and holes, player steering, then gravity. It then spawns bodies from white holes,
 * advances timers and handles the pause menu. Scenes 210, 100, 910 and 50 are menu state machines
 * that share the *_pressing_time and *_next_effective key-repeat fields. Any storage-device
 * selection begun from a menu is completed at the end.
 */
using System;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;

using System.Xml.Linq;

namespace UniversalGravitationW
{
    /// <summary>
    /// Xbox アプリケーションの主要クラス
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// ゲームタイムごとの更新関数
        /// </summary>
        /// <param name="gameTime">ゲーム　タイム</param>
        protected override void Update(GameTime gameTime)
        {
            // The XACT engine is updated every frame so that cues keep playing. It runs before the
            // scene branch, so it runs whatever screen is active.
            engine.Update();

            // The keyboard is sampled once, and this snapshot is reused by every check below. All
            // decisions made in this frame therefore see the same key state.
            KeyboardState key = Keyboard.GetState();
            // gamepad0 holds player one's pad. gamepad starts as that pad and is replaced only
            // when another pad claimed control in scene 50, so controller_number 1, or any value
            // outside 2 to 4, reads player one.
            GamePadState gamepad0 = GamePad.GetState(PlayerIndex.One);
            GamePadState gamepad = gamepad0;
            if (controller_number == 2)
            {
                // Pads two to four are read only after one of them pressed Start or A first in
                // scene 50.
                gamepad = GamePad.GetState(PlayerIndex.Two);
            }
            else if (controller_number == 3)
            {
                gamepad = GamePad.GetState(PlayerIndex.Three);
            }
            else if (controller_number == 4)
            {
                gamepad = GamePad.GetState(PlayerIndex.Four);
            }

            // もしもゲーム画面なら
            if (scene_num == 310)
            {

                // BGM を再開できそうなら
                if ((stage_state == 1 || stage_state == 3 || stage_state == 4))
                {
                    // 一時停止していなければ
                    if (!milero_music101_cue.IsPaused && !milero_music101_cue.IsPlaying)
                    {
                        // An XACT cue that has finished cannot be started again, so a fresh cue is
                        // fetched from the sound bank whenever the stored one is neither playing
                        // nor paused. Testing IsPaused keeps the track from restarting while it is
                        // paused. The surrounding state test also excludes state 2, the pause
                        // state.
                        milero_music101_cue = soundBank.GetCue("milero_music101");
                        milero_music101_cue.Play();
                    } // もしもBGM を再開できそうなら終わり
                }

                // もしもゲーム中なら
                if ((stage_state == 1 || stage_state == 3 || stage_state == 4))
                {
                    // もしも実行中なら
                    if (now_playing_time >= 0)
                    {
                        // もしもゴールアニメーションの数だけ繰り返し
                        int i = 0;
                        // Goal animations age once per Update call, not once per physics substep.
                        // Each live entry shrinks by 5% per frame and is dropped once its counter
                        // reaches 30. By then its size is 0.95^30, about 0.21 of where it started.
                        // Removal shifts every later entry down one slot by copying fields, then
                        // steps i back so the entry moved into slot i is still processed in this
                        // pass.
                        for (i = 0; i < number_of_goal_animation; i++)
                        {
                            // もしも発生から一定時間経過していたら
                            if (goal_animation[i].number_after_goal >= 30) // 30フレーム経過してたら
                            {
                                // もしも残す数だけ繰り返し
                                int j = 0;
                                // Only fields are copied, so the last slot keeps its old object
                                // after the count drops. Nothing may read past
                                // number_of_goal_animation.
                                for (j = i; j < number_of_goal_animation - 1; j++)
                                {
                                    // このアニメーションを上書きしていくイメージ
                                    goal_animation[j].attribute = goal_animation[j + 1].attribute;
                                    goal_animation[j].color_r = goal_animation[j + 1].color_r;
                                    goal_animation[j].color_g = goal_animation[j + 1].color_g;
                                    goal_animation[j].color_b = goal_animation[j + 1].color_b;
                                    goal_animation[j].recognition_x = goal_animation[j + 1].recognition_x;
                                    goal_animation[j].recognition_y = goal_animation[j + 1].recognition_y;
                                    goal_animation[j].destination_x = goal_animation[j + 1].destination_x;
                                    goal_animation[j].destination_y = goal_animation[j + 1].destination_y;
                                    goal_animation[j].size = goal_animation[j + 1].size;
                                    goal_animation[j].number_after_goal = goal_animation[j + 1].number_after_goal;

                                } // もしも残す数だけ繰り返し終わり

                                // Stepping i back before the loop's i++ makes the next iteration
                                // look at slot i again. That slot now holds the former next entry,
                                // which would otherwise skip ageing for this frame.
                                i--;
                                number_of_goal_animation--;

                            } // もしも発生から一定時間経過していたら終わり
                            else
                            {
                                // すこしずつ縮ませる
                                goal_animation[i].size *= 0.95;
                                // Only surviving entries are counted up. An entry created with
                                // counter 0 is therefore removed on the 31st frame on which this
                                // loop examines it.
                                goal_animation[i].number_after_goal++;
                            }
                        } // もしもゴールアニメーションの数だけ繰り返し終わり

                        // Explosion entries use the same shift-down removal, but they only count
                        // frames and their size is not changed here. They are dropped once the
                        // counter reaches 20.
                        int e;
                        // もしも爆発アニメーションの数だけ繰り返し
                        for (e = 0; e < number_of_fire_animation; e++)
                        {
                            // もしも爆発から一定時間経過していたら
                            if (fire_animation[e].number_after_explosion >= 20) // 20フレーム経過してたら
                            {
                                int f;
                                // もしも残す数だけ繰り返し
                                for (f = e; f < number_of_fire_animation - 1; f++)
                                {
                                    // このアニメーションを上書きしていくイメージ
                                    fire_animation[f].center_x = fire_animation[f + 1].center_x;
                                    fire_animation[f].center_y = fire_animation[f + 1].center_y;
                                    fire_animation[f].size = fire_animation[f + 1].size;
                                    fire_animation[f].number_after_explosion = fire_animation[f + 1].number_after_explosion;

                                } // もしも残す数だけ繰り返し終わり

                                // The entry shifted into slot e is examined before the loop moves
                                // on, just as in the goal-animation loop.
                                e--;
                                number_of_fire_animation--;

                            } // もしも爆発から一定時間経過していたら終わり
                            else
                            {
                                fire_animation[e].number_after_explosion++;
                            }
                        } // もしも爆発アニメーションの数だけ繰り返し終わり

                        // 1フレームに4回計算する
                        int w, x, y, z;
                        // Four substeps run per frame, which is why steering speeds below are
                        // divided by 4. The order inside a substep matters. Positions move first,
                        // and hit_check runs against the moved positions. Then the damage limit,
                        // goal holes and black holes remove bodies. Steering then overwrites the
                        // earth's speed, and last, gravity and hole forces change speeds for the
                        // next substep's move.
                        for (w = 0; w < 4; w++)
                        {
                            // もしも最大距離を更新するなら
                            int earth_number = 0, moon_number = 0;
                            // Finds the earth (attribute 0) and the moon (attribute 1). If several
                            // exist, the last index wins. If either is missing, its index stays 0,
                            // so the distance below then uses ball 0.
                            for (y = 0; y < number_of_bound_ball; y++)
                            {
                                if (bound_ball[y].attribute == 0)
                                {
                                    earth_number = y;
                                }

                                if (bound_ball[y].attribute == 1)
                                {
                                    moon_number = y;
                                }
                            }
                            // Keeps the largest surface-to-surface gap seen so far: the centre
                            // distance minus both sizes. For centres 100 apart with sizes 10 and
                            // 5, the gap is 85. It is sampled at the start of each substep, before
                            // the move. At a clear the value is compared with
                            // shortest_max_distance, so keeping earth and moon close scores
                            // better.
                            max_distance_earth_from_moon = Math.Max(max_distance_earth_from_moon, Math.Sqrt((bound_ball[earth_number].center_x - bound_ball[moon_number].center_x) * (bound_ball[earth_number].center_x - bound_ball[moon_number].center_x) + (bound_ball[earth_number].center_y - bound_ball[moon_number].center_y) * (bound_ball[earth_number].center_y - bound_ball[moon_number].center_y)) - bound_ball[earth_number].size - bound_ball[moon_number].size);

                            // もしもボールの数だけ繰り返し
                            for (y = 0; y < number_of_bound_ball; y++)
                            {

                                // 前の座標を記録
                                bound_ball[y].pre_cx = bound_ball[y].center_x;
                                bound_ball[y].pre_cy = bound_ball[y].center_y;

                                // 移動する
                                bound_ball[y].center_x += bound_ball[y].speed_x;
                                // Speeds are in stage units per substep, so a ball moves four
                                // times per frame. A speed_x of 1.5 carries it 6 units per frame.
                                // pre_cx and pre_cy keep where it stood before this step.
                                bound_ball[y].center_y += bound_ball[y].speed_y;

                            } // もしもボールの数だけ繰り返し終わり

                            // 将来判定リストを初期化
                            will_check_list = new int[number_of_bound_ball * 5];
                            // The list has room for five entries per ball, but only the first
                            // number_of_bound_ball are filled here. The loop below re-reads
                            // num_of_will_check on every pass, so entries appended while hit_check
                            // runs are also processed in this substep.
                            num_of_will_check = number_of_bound_ball;
                            // 将来判定リストに加える
                            for (y = 0; y < number_of_bound_ball; y++)
                            {
                                // Indices are added in ascending order, so lower-indexed balls are
                                // checked first.
                                will_check_list[y] = y;
                            }

                            // もしも将来判定が終わっていなければ
                            for (i = 0; i < num_of_will_check; i++)
                            {
                                // Every listed index goes through hit_check before the damage
                                // total below is compared with earth_endurance.
                                hit_check(will_check_list[i]);
                            }

                            // もしも地球のダメージ合計がその限度以上なら
                            if (total_earth_damage >= earth_endurance)
                            {
                                // もしもステージ状態が悲劇のときでなければ
                                if (stage_state != 3)
                                {
                                    // Entering state 3 happens once. On later substeps, while the
                                    // damage stays over the limit, the guard stops
                                    // time_after_burst from being reset and the sound from
                                    // replaying. The 5000 ms wait before the stage restarts counts
                                    // from here.
                                    stage_state = 3;
                                    time_after_burst = 0;

                                    // A fresh cue is taken from the sound bank because a cue that
                                    // has already played cannot be started again.
                                    w111_cue = soundBank.GetCue("w111");
                                    w111_cue.Play();
                                }
                                // もしもボールの数だけ繰り返し
                                for (y = 0; y < number_of_bound_ball; y++)
                                {
                                    // もしも地球なら
                                    if (bound_ball[y].attribute == 0)
                                    {
                                        // Every attribute-0 ball is replaced by an explosion. The
                                        // fire array is snapshotted into save_fire_animation and
                                        // the count is raised by one. The array is reallocated
                                        // only when too short, and the snapshot is copied back
                                        // before the new explosion is written at the end. The
                                        // copy-back is needed because a fresh array has every slot
                                        // null.
                                        int k = 0;
                                        FireAnimation[] save_fire_animation = new FireAnimation[number_of_fire_animation];

                                        int g;
                                        // もしも残す数だけ繰り返し
                                        for (g = 0; g < number_of_fire_animation; g++)
                                        {
                                            // Each snapshot entry is a new object, so later writes
                                            // to fire_animation cannot alter it.
                                            save_fire_animation[k] = new FireAnimation(fire_animation[g].center_x, fire_animation[g].center_y, fire_animation[g].size, fire_animation[g].number_after_explosion);
                                            k++;

                                        } // もしも残す数だけ繰り返し終わり

                                        // k equals the old count here, so the new explosion takes
                                        // index k. With 2 explosions, for example, k is 2, the
                                        // count becomes 3 and slot 2 receives the new one.
                                        number_of_fire_animation = k + 1;

                                        // もしもファイヤーアニメーションを増やす必要が合ったら
                                        if (fire_animation.Length < number_of_fire_animation)
                                        {
                                            // The new array is exactly as long as the count, so it
                                            // has to grow again for the next explosion. When the
                                            // old array is already long enough it is kept, and the
                                            // copy-back just rewrites the same values.
                                            fire_animation = new FireAnimation[number_of_fire_animation];
                                        }

                                        // もしも残す数だけ繰り返し
                                        for (g = 0; g < k; g++)
                                        {
                                            // Entries are rebuilt as new objects from the
                                            // snapshot, which is dropped after this block.
                                            fire_animation[g] = new FireAnimation(save_fire_animation[g].center_x, save_fire_animation[g].center_y, save_fire_animation[g].size, save_fire_animation[g].number_after_explosion);
                                        } // もしも残す数だけ繰り返し終わり

                                        // 爆発を増やす
                                        fire_animation[k] = new FireAnimation(bound_ball[y].center_x, bound_ball[y].center_y, 0, 0);

                                        // もしも生き残る数だけ繰り返し
                                        for (g = y; g < number_of_bound_ball - 1; g++)
                                        {
                                            // The earth is removed by shifting every later ball
                                            // down one slot, field by field. Only these twelve
                                            // fields move, so any other state a BoundBall holds
                                            // stays with its slot.
                                            bound_ball[g].attribute = bound_ball[g + 1].attribute;
                                            bound_ball[g].center_x = bound_ball[g + 1].center_x;
                                            bound_ball[g].center_y = bound_ball[g + 1].center_y;
                                            bound_ball[g].size = bound_ball[g + 1].size;
                                            bound_ball[g].speed_x = bound_ball[g + 1].speed_x;
                                            bound_ball[g].speed_y = bound_ball[g + 1].speed_y;
                                            bound_ball[g].pre_cx = bound_ball[g + 1].pre_cx;
                                            bound_ball[g].pre_cy = bound_ball[g + 1].pre_cy;
                                            bound_ball[g].damage = bound_ball[g + 1].damage;
                                            bound_ball[g].color_r = bound_ball[g + 1].color_r;
                                            bound_ball[g].color_g = bound_ball[g + 1].color_g;
                                            bound_ball[g].color_b = bound_ball[g + 1].color_b;

                                        } // もしも生き残る数だけ繰り返し終わり

                                        // With the earth gone, the goal check below can never pair
                                        // it with the moon. The clear test is also blocked,
                                        // because stage_state is already 3.
                                        number_of_bound_ball--;
                                    }

                                } // もしもボールの数だけ繰り返し終わり

                            } // もしも地球のダメージ合計がその限度以上なら終わり

                            // もしもゴールの数だけ繰り返し
                            int p;
                            // Each goal hole is tested on its own. It counts only when an earth
                            // and a moon both have their centres inside its radius in the same
                            // substep. Squared distances are compared to avoid a square root. For
                            // a hole of size 20, a ball offset 12 and 15 (squared distance 369) is
                            // inside, since 369 <= 400.
                            for (p = 0; p < number_of_goal_hole; p++)
                            {
                                // -1 means not found. Both indices must be set before the pair is
                                // captured.
                                int earth_ball = -1;
                                int moon_ball = -1;

                                // もしもボールの数だけ繰り返し
                                for (y = 0; y < number_of_bound_ball; y++)
                                {

                                    // もしも地球かつ星中心に来てたら
                                    if (bound_ball[y].attribute == 0 && (bound_ball[y].center_x - goal_hole[p].center_x) * (bound_ball[y].center_x - goal_hole[p].center_x) + (bound_ball[y].center_y - goal_hole[p].center_y) * (bound_ball[y].center_y - goal_hole[p].center_y) <= goal_hole[p].size * goal_hole[p].size)
                                    {
                                        // earth_ball receives the attribute-0 ball. If several
                                        // qualify, the last index wins.
                                        earth_ball = y;
                                    }

                                    // もしも月かつ星中心に来てたら
                                    if (bound_ball[y].attribute == 1 && (bound_ball[y].center_x - goal_hole[p].center_x) * (bound_ball[y].center_x - goal_hole[p].center_x) + (bound_ball[y].center_y - goal_hole[p].center_y) * (bound_ball[y].center_y - goal_hole[p].center_y) <= goal_hole[p].size * goal_hole[p].size)
                                    {
                                        // moon_ball receives the attribute-1 ball.
                                        moon_ball = y;
                                    }

                                } // もしもボールの数だけ繰り返し終わり

                                // もしも地球と月の両方が星中心に来てたら
                                if (earth_ball >= 0 && moon_ball >= 0)
                                {
                                    // The goal-animation array is rebuilt two entries longer.
                                    // Existing entries are copied into save_goal_animation, a new
                                    // array is allocated, and the entries are copied back as new
                                    // objects. The two fresh entries then fill the last two slots.
                                    // With no live animations, both copy loops run zero times.
                                    int t = 0;
                                    GoalAnimation[] save_goal_animation = new GoalAnimation[number_of_goal_animation];

                                    // もしも残す数だけ繰り返し
                                    for (t = 0; t < number_of_goal_animation; t++)
                                    {
                                        save_goal_animation[t] = new GoalAnimation(goal_animation[t].attribute, goal_animation[t].color_r, goal_animation[t].color_g, goal_animation[t].color_b, goal_animation[t].recognition_x, goal_animation[t].recognition_y, goal_animation[t].destination_x, goal_animation[t].destination_y, goal_animation[t].size, goal_animation[t].number_after_goal);

                                    } // もしも残す数だけ繰り返し終わり

                                    // Example: 3 live animations become 5. Slots 0 to 2 keep the
                                    // old ones, slot 3 gets the earth and slot 4 the moon.
                                    number_of_goal_animation += 2;

                                    goal_animation = new GoalAnimation[number_of_goal_animation];

                                    // もしも残す数だけ繰り返し
                                    for (t = 0; t < number_of_goal_animation - 2; t++)
                                    {
                                        // Old entries are copied as new objects into the new
                                        // array. The snapshot is not kept.
                                        goal_animation[t] = new GoalAnimation(save_goal_animation[t].attribute, save_goal_animation[t].color_r, save_goal_animation[t].color_g, save_goal_animation[t].color_b, save_goal_animation[t].recognition_x, save_goal_animation[t].recognition_y, save_goal_animation[t].destination_x, save_goal_animation[t].destination_y, save_goal_animation[t].size, save_goal_animation[t].number_after_goal);

                                    } // もしも残す数だけ繰り返し終わり

                                    // ゴールアニメーションを増やす
                                    goal_animation[number_of_goal_animation - 2] = new GoalAnimation(bound_ball[earth_ball].attribute, bound_ball[earth_ball].color_r, bound_ball[earth_ball].color_g, bound_ball[earth_ball].color_b, bound_ball[earth_ball].center_x, bound_ball[earth_ball].center_y, goal_hole[p].center_x, goal_hole[p].center_y, bound_ball[earth_ball].size, 0);
                                    // Each capture animation stores the ball's attribute, colour,
                                    // current centre and size, with the hole centre as
                                    // destination. Its counter starts at 0, so ageing begins next
                                    // frame.
                                    goal_animation[number_of_goal_animation - 1] = new GoalAnimation(bound_ball[moon_ball].attribute, bound_ball[moon_ball].color_r, bound_ball[moon_ball].color_g, bound_ball[moon_ball].color_b, bound_ball[moon_ball].center_x, bound_ball[moon_ball].center_y, goal_hole[p].center_x, goal_hole[p].center_y, bound_ball[moon_ball].size, 0);

                                    // The two captured balls are removed by compaction.
                                    // save_number lists, in increasing order, the indices of the
                                    // balls that stay. Because save_number[y] is never less than
                                    // y, copying in rising index order never overwrites a ball not
                                    // yet read. Example with 5 balls, earth 1 and moon 3:
                                    // save_number is {0, 2, 4}, so slot 1 takes ball 2 and slot 2
                                    // takes ball 4.
                                    int l = 0;
                                    // Sized for the count minus two. earth_ball and moon_ball are
                                    // always different indices because one has attribute 0 and the
                                    // other attribute 1.
                                    int[] save_number = new int[number_of_bound_ball - 2];

                                    // もしも生き残るボールだけ繰り返し
                                    for (y = 0; y < number_of_bound_ball; y++)
                                    {
                                        // Skipping the two captured indices leaves exactly
                                        // number_of_bound_ball minus 2 entries.
                                        if (y != earth_ball && y != moon_ball)
                                        {
                                            save_number[l] = y;
                                            l++;
                                        }
                                    } // もしも生き残るボールだけ繰り返し終わり

                                    // もしも生き残る数だけ繰り返し
                                    for (y = 0; y < number_of_bound_ball - 2; y++)
                                    {
                                        // When save_number[y] equals y, the copy rewrites a ball
                                        // onto itself and changes nothing.
                                        bound_ball[y].attribute = bound_ball[save_number[y]].attribute;
                                        bound_ball[y].center_x = bound_ball[save_number[y]].center_x;
                                        bound_ball[y].center_y = bound_ball[save_number[y]].center_y;
                                        bound_ball[y].size = bound_ball[save_number[y]].size;
                                        bound_ball[y].speed_x = bound_ball[save_number[y]].speed_x;
                                        bound_ball[y].speed_y = bound_ball[save_number[y]].speed_y;
                                        bound_ball[y].pre_cx = bound_ball[save_number[y]].pre_cx;
                                        bound_ball[y].pre_cy = bound_ball[save_number[y]].pre_cy;
                                        bound_ball[y].damage = bound_ball[save_number[y]].damage;
                                        bound_ball[y].color_r = bound_ball[save_number[y]].color_r;
                                        bound_ball[y].color_g = bound_ball[save_number[y]].color_g;
                                        bound_ball[y].color_b = bound_ball[save_number[y]].color_b;
                                    } // もしも生き残る数だけ繰り返し終わり

                                    // Slots from the new count upward keep stale copies and are
                                    // ignored from now on.
                                    number_of_bound_ball -= 2;

                                    // もしも地球が残っていなかったら
                                    int earth_attribute_0 = 0;
                                    // The stage clears only when no attribute-0 ball is left, so a
                                    // stage with several earths needs each one captured. Setting y
                                    // to the count ends the search at the first earth found.
                                    for (y = 0; y < number_of_bound_ball; y++)
                                    {
                                        if (bound_ball[y].attribute == 0)
                                        {
                                            earth_attribute_0 = 1;
                                            y = number_of_bound_ball; // 終了条件
                                        }
                                    }

                                    // Once a run is in state 3, a capture in a later substep can
                                    // no longer turn it into a clear.
                                    if (earth_attribute_0 == 0 && stage_state != 3)
                                    {
                                        stage_state = 4;
                                        // The 7000 ms wait before leaving the stage counts from
                                        // the moment of the clear.
                                        time_after_clear = 0;

                                        w052_cue = soundBank.GetCue("w052");
                                        w052_cue.Play();

                                        // もしもチャレンジ数の更新できるなら
                                        if (how_many_challenge < minimum_challenge_num[now_stage_num])
                                        {
                                            // Each record array keeps the best value per stage,
                                            // and lower is better. The starting values set in
                                            // LoadContent are larger than ordinary results, so a
                                            // first clear normally sets all four. Each got_* flag
                                            // is raised for the record just beaten. This method
                                            // never lowers them again.
                                            minimum_challenge_num[now_stage_num] = how_many_challenge;
                                            got_minimum_challenge_num = true;
                                        }

                                        // もしもクリア時間の更新できるなら
                                        if (now_playing_time < minimum_clear_time[now_stage_num])
                                        {
                                            // now_playing_time grows only in state 1, so time
                                            // spent paused or waiting after a loss is not part of
                                            // the clear time.
                                            minimum_clear_time[now_stage_num] = now_playing_time;
                                            got_minimum_clear_time = true;
                                        }

                                        // もしも爆発数の更新できるなら
                                        if (total_earth_damage < minimum_explosion_num[now_stage_num])
                                        {
                                            // total_earth_damage is the same total tested against
                                            // earth_endurance. A clear without any damage stores
                                            // 0.
                                            minimum_explosion_num[now_stage_num] = total_earth_damage;
                                            got_minimum_explosion_num = true;
                                        }

                                        // もしも地月間最高距離の更新できるなら
                                        if (max_distance_earth_from_moon < shortest_max_distance[now_stage_num])
                                        {
                                            // The distance record keeps the smallest of the
                                            // per-run maximum gaps, so a run in which earth and
                                            // moon never drift far apart wins.
                                            shortest_max_distance[now_stage_num] = max_distance_earth_from_moon;
                                            got_shortest_max_distance = true;
                                        }

                                        // もしも最終ステージで
                                        if (now_stage_num >= the_number_of_stages - 1)
                                        {
                                            // save_stage_num is the stage a save resumes from. The
                                            // last stage stays on itself, trial mode stops at
                                            // index 19, and otherwise the next stage is unlocked.
                                            // Clearing index 4 of 100 stages, for example, stores
                                            // 5.
                                            save_stage_num = now_stage_num;
                                        }
                                        // もしもトライアルモードで20ステージ目なら
                                        else if (Guide.IsTrialMode && now_stage_num >= 19)
                                        {
                                            // Index 19 is the twentieth stage, the last one trial
                                            // mode allows.
                                            save_stage_num = 19;
                                        }
                                        else
                                        {
                                            save_stage_num = now_stage_num + 1;
                                        }

                                        // The save is written at the moment of the clear. Without
                                        // a connected device, save_failure is raised instead, and
                                        // nothing here tries the save again.
                                        if (now_storage_device != null && now_storage_device.IsConnected)
                                        {
                                            SaveGameData(now_storage_device);
                                        }
                                        else
                                        {
                                            save_failure = true;
                                        }

                                    } // もしも地球が残っていなかったら終わり

                                } // もしも地球と月の両方が星中心に来てたら終わり

                            } // もしもゴールの数だけ繰り返し終わり

                            // もしもブラックホールの数だけ繰り返し
                            for (z = 0; z < number_of_black_hole; z++)
                            {

                                // もしもボールの数だけ繰り返し
                                for (y = 0; y < number_of_bound_ball; y++)
                                {

                                    // もしも星中心に来てたら
                                    if ((bound_ball[y].center_x - black_hole[z].center_x) * (bound_ball[y].center_x - black_hole[z].center_x) + (bound_ball[y].center_y - black_hole[z].center_y) * (bound_ball[y].center_y - black_hole[z].center_y) <= black_hole[z].size * black_hole[z].size)
                                    {
                                        // もしも地球か月なら
                                        if (bound_ball[y].attribute == 0 || bound_ball[y].attribute == 1)
                                        {
                                            // もしもステージ状態が悲劇のときでなければ
                                            if (stage_state != 3)
                                            {
                                                // Any ball whose centre enters a black hole's radius
                                                // is swallowed, but only losing the earth or the
                                                // moon ends the run. Other bodies simply vanish. As
                                                // with the damage limit, the guard makes state 3,
                                                // the reset of time_after_burst and the sound happen
                                                // once.
                                                stage_state = 3;
                                                time_after_burst = 0;

                                                w043_cue = soundBank.GetCue("w043");
                                                w043_cue.Play();
                                            }
                                        }

                                        // A swallowed ball gets the same flying animation as a
                                        // goal capture. Here the array grows by one and the
                                        // destination is the black hole's centre.
                                        int t = 0;
                                        GoalAnimation[] save_goal_animation = new GoalAnimation[number_of_goal_animation];

                                        // もしも残す数だけ繰り返し
                                        for (t = 0; t < number_of_goal_animation; t++)
                                        {
                                            save_goal_animation[t] = new GoalAnimation(goal_animation[t].attribute, goal_animation[t].color_r, goal_animation[t].color_g, goal_animation[t].color_b, goal_animation[t].recognition_x, goal_animation[t].recognition_y, goal_animation[t].destination_x, goal_animation[t].destination_y, goal_animation[t].size, goal_animation[t].number_after_goal);

                                        } // もしも残す数だけ繰り返し終わり

                                        // Example: 2 animations become 3, and slot 2 receives the
                                        // swallowed ball.
                                        number_of_goal_animation++;

                                        goal_animation = new GoalAnimation[number_of_goal_animation];

                                        // もしも残す数だけ繰り返し
                                        for (t = 0; t < number_of_goal_animation - 1; t++)
                                        {
                                            goal_animation[t] = new GoalAnimation(save_goal_animation[t].attribute, save_goal_animation[t].color_r, save_goal_animation[t].color_g, save_goal_animation[t].color_b, save_goal_animation[t].recognition_x, save_goal_animation[t].recognition_y, save_goal_animation[t].destination_x, save_goal_animation[t].destination_y, save_goal_animation[t].size, save_goal_animation[t].number_after_goal);

                                        } // もしも残す数だけ繰り返し終わり

                                        // 吸い込まれるアニメーションを増やす
                                        goal_animation[number_of_goal_animation - 1] = new GoalAnimation(bound_ball[y].attribute, bound_ball[y].color_r, bound_ball[y].color_g, bound_ball[y].color_b, bound_ball[y].center_x, bound_ball[y].center_y, black_hole[z].center_x, black_hole[z].center_y, bound_ball[y].size, 0);

                                        // もしも消す数だけ繰り返し
                                        for (t = y; t < number_of_bound_ball - 1; t++)
                                        {
                                            // The swallowed ball is removed by shifting every
                                            // later ball down one slot, field by field.
                                            bound_ball[t].attribute = bound_ball[t + 1].attribute;
                                            bound_ball[t].center_x = bound_ball[t + 1].center_x;
                                            bound_ball[t].center_y = bound_ball[t + 1].center_y;
                                            bound_ball[t].size = bound_ball[t + 1].size;
                                            bound_ball[t].speed_x = bound_ball[t + 1].speed_x;
                                            bound_ball[t].speed_y = bound_ball[t + 1].speed_y;
                                            bound_ball[t].pre_cx = bound_ball[t + 1].pre_cx;
                                            bound_ball[t].pre_cy = bound_ball[t + 1].pre_cy;
                                            bound_ball[t].damage = bound_ball[t + 1].damage;
                                            bound_ball[t].color_r = bound_ball[t + 1].color_r;
                                            bound_ball[t].color_g = bound_ball[t + 1].color_g;
                                            bound_ball[t].color_b = bound_ball[t + 1].color_b;

                                        } // もしも消す数だけ繰り返し終わり
                                        number_of_bound_ball--;
                                        // Stepping y back makes the next iteration test the ball
                                        // that moved into slot y against the same hole. Otherwise
                                        // that ball would escape this hole for one substep.
                                        y--;
                                    } // もしも星中心に来てたら終わり

                                } // もしもボールの数だけ繰り返し終わり

                            } // もしもブラックホールの数だけ繰り返し終わり


                            // 地球の移動速度
                            double move_acceleration;

                            // もしもＶキーかＡボタンを押したら速く動く
                            if (key.IsKeyDown(Keys.V) || gamepad.Buttons.A == ButtonState.Pressed)
                            {
                                // Steering speeds are quartered because the move runs four times
                                // per frame, so the per-frame distance equals
                                // key_pressing_acceleration. With its starting value 3.0, normal
                                // steering is 0.75 per substep, V or A gives 1.5 and C or B gives
                                // 0.375. That is 3, 6 and 1.5 units per frame.
                                move_acceleration = key_pressing_acceleration * 2 / 4;
                            } // もしもＶキーかＡボタンを押したら終わり
                            else
                            {
                                move_acceleration = key_pressing_acceleration / 4;
                            } // もしもＶキーかＡボタンを押したら終わり

                            // もしもＣキーかＢボタンを押したら遅く動く
                            if (key.IsKeyDown(Keys.C) || gamepad.Buttons.B == ButtonState.Pressed)
                            {
                                // The slow test runs after the fast one, so holding a slow and a
                                // fast button together gives the slow speed.
                                move_acceleration = key_pressing_acceleration / 2 / 4;
                            } // もしもＣキーかＢボタンを押したら終わり

                            // もしもボールの数だけ繰り返し
                            for (y = 0; y < number_of_bound_ball; y++)
                            {
                                // もしも地球なら
                                if (bound_ball[y].attribute == 0)
                                {
                                    // もしも左右の十字キーが同時押し
                                    if ((key.IsKeyDown(Keys.Left) && key.IsKeyDown(Keys.Right)) || ((gamepad.DPad.Left == ButtonState.Pressed && gamepad.DPad.Right == ButtonState.Pressed) || (gamepad.ThumbSticks.Left.X < 0 && gamepad.ThumbSticks.Left.X > 0)))
                                    {
                                        // Steering sets the speed rather than adding to it. While
                                        // a direction is held, the earth ignores the speed that
                                        // gravity built up on that axis. Holding left and right
                                        // together stops horizontal motion.
                                        bound_ball[y].speed_x = 0;
                                    } // もしも左右の十字キーが同時押し終わり
                                      // もしも左に十字キーを押してたら
                                    else if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < 0))
                                    {
                                        // The digital speed is set first. If the stick is pushed
                                        // left, it is replaced by a value scaled by how far the
                                        // stick is pushed. With move_acceleration 0.75 and stick X
                                        // at -0.4, speed_x becomes -0.3.
                                        bound_ball[y].speed_x = -move_acceleration;

                                        if (gamepad.ThumbSticks.Left.X < 0)
                                        {
                                            bound_ball[y].speed_x = move_acceleration * gamepad.ThumbSticks.Left.X;
                                        }
                                    } // もしも左に十字キーを押してたら終わり
                                      // もしも右に十字キーを押してたら
                                    else if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0))
                                    {
                                        // Right mirrors left. Stick X at 0.5 with
                                        // move_acceleration 0.75 gives 0.375.
                                        bound_ball[y].speed_x = move_acceleration;

                                        if (gamepad.ThumbSticks.Left.X > 0)
                                        {
                                            bound_ball[y].speed_x = move_acceleration * gamepad.ThumbSticks.Left.X;
                                        }
                                    } // もしも右に十字キーを押してたら終わり
                                      // もしも上下の十字キーが同時押し、上下どちらかをで押していなかったら
                                    else if (key.IsKeyDown(Keys.Up) || key.IsKeyDown(Keys.Down) || (gamepad.DPad.Up == ButtonState.Pressed || (gamepad.DPad.Down == ButtonState.Pressed || (gamepad.ThumbSticks.Left.Y > 0 || gamepad.ThumbSticks.Left.Y < 0))))
                                    {
                                        // With only vertical input held, speed_x is cleared, so
                                        // the earth moves straight up or down instead of keeping a
                                        // sideways drift.
                                        bound_ball[y].speed_x = 0;
                                    } // もしも上下の十字キーが同時押し、上下どちらかをで押していなかったら終わり

                                    // もしも上下の十字キーが同時押し
                                    if ((key.IsKeyDown(Keys.Up) && key.IsKeyDown(Keys.Down)) || ((gamepad.DPad.Up == ButtonState.Pressed && gamepad.DPad.Down == ButtonState.Pressed) || (gamepad.ThumbSticks.Left.Y > 0 && gamepad.ThumbSticks.Left.Y < 0)))
                                    {
                                        // Speeds use screen coordinates, where y grows downward,
                                        // so holding up gives a negative speed_y.
                                        bound_ball[y].speed_y = 0;
                                    } // もしも上下の十字キーが同時押し終わり
                                      // もしも上に十字キーを押してたら
                                    else if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0))
                                    {
                                        bound_ball[y].speed_y = -move_acceleration;
                                        if (gamepad.ThumbSticks.Left.Y > 0)
                                        {
                                            // The stick's Y is positive when pushed up, so it is
                                            // negated. Y at 0.5 with move_acceleration 0.75 gives
                                            // speed_y -0.375.
                                            bound_ball[y].speed_y = -move_acceleration * gamepad.ThumbSticks.Left.Y;
                                        }
                                    } // もしも上に十字キーを押してたら終わり
                                      // もしも下に十字キーを押してたら
                                    else if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < 0))
                                    {
                                        bound_ball[y].speed_y = move_acceleration;

                                        if (gamepad.ThumbSticks.Left.Y < 0)
                                        {
                                            // The stick's Y is negative when pushed down, so the
                                            // negation makes the speed positive. Y at -0.5 gives
                                            // 0.375 with move_acceleration 0.75.
                                            bound_ball[y].speed_y = -move_acceleration * gamepad.ThumbSticks.Left.Y;
                                        }
                                    } // もしも下に十字キーを押してたら終わり
                                      // もしも左右の十字キーが同時押し、左右どちらかをで押していなかったら
                                    else if (key.IsKeyDown(Keys.Left) || key.IsKeyDown(Keys.Right) || (gamepad.DPad.Left == ButtonState.Pressed || (gamepad.DPad.Right == ButtonState.Pressed || (gamepad.ThumbSticks.Left.X < 0 || gamepad.ThumbSticks.Left.X > 0))))
                                    {
                                        // With only horizontal input held, speed_y is cleared, the
                                        // counterpart of the rule for vertical input.
                                        bound_ball[y].speed_y = 0;
                                    } // もしも左右の十字キーが同時押し、左右どちらかをで押していなかったら終わり

                                    // もしもいずれかの十字キーを押していたら
                                    if (key.IsKeyDown(Keys.Left) || key.IsKeyDown(Keys.Right) || key.IsKeyDown(Keys.Up) || key.IsKeyDown(Keys.Down) || (gamepad.DPad.Left == ButtonState.Pressed || (gamepad.DPad.Right == ButtonState.Pressed || (gamepad.DPad.Up == ButtonState.Pressed || (gamepad.DPad.Down == ButtonState.Pressed || (gamepad.ThumbSticks.Left.X < 0 || (gamepad.ThumbSticks.Left.X > 0 || (gamepad.ThumbSticks.Left.Y > 0 || gamepad.ThumbSticks.Left.Y < 0))))))))
                                    {
                                        // Remembers across substeps and frames that steering was
                                        // active, so that its release can be detected.
                                        pressing_any_key = true;
                                    } // もしもいずれかの十字キーを押していたら終わり
                                     // もしも前にキーを押していて今はなにも押していなかったら
                                    else if (pressing_any_key)
                                    {
                                        // On the first substep with no direction held after
                                        // steering, both speeds are cleared and the earth stops
                                        // where the player let go. After that its speed is left to
                                        // gravity again.
                                        bound_ball[y].speed_x = 0;
                                        bound_ball[y].speed_y = 0;

                                        pressing_any_key = false;
                                    } // もしも前にキーを押していて今はなにも押していなかったら終わり

                                } // もしも地球なら終わり

                            } // もしもボールの数だけ繰り返し終わり

                            // もしもボールの数だけ繰り返し
                            for (y = 0; y < number_of_bound_ball; y++)
                            {
                                // もしもボールの数だけ繰り返し
                                for (z = 0; z < number_of_bound_ball; z++)
                                {
                                    // もしも同じボールでないなら
                                    if (y != z)
                                    {
                                        // 距離の２乗
                                        double distance = ((bound_ball[z].center_x - bound_ball[y].center_x) * (bound_ball[z].center_x - bound_ball[y].center_x) + (bound_ball[z].center_y - bound_ball[y].center_y) * (bound_ball[z].center_y - bound_ball[y].center_y));
                                        // Every ordered pair is visited, so each ball pulls and is
                                        // pulled. Ball y pulls ball z with gravity_acceleration ×
                                        // size² / distance², where size² acts as mass. The pull
                                        // acts along the unit vector from z to y. With factor 0.5,
                                        // ball y of size 10 and distance 100, z's speed gains 0.5
                                        // × 100 / 10000 = 0.005 per substep.
                                        double acceleration = gravity_acceleration * bound_ball[y].size * bound_ball[y].size / distance;

                                        // x軸右方向正
                                        bound_ball[z].speed_x += acceleration * ((bound_ball[y].center_x - bound_ball[z].center_x) / Math.Sqrt(distance));
                                        // y軸下方向正
                                        bound_ball[z].speed_y += acceleration * ((bound_ball[y].center_y - bound_ball[z].center_y) / Math.Sqrt(distance));
                                    } // もしも同じボールでないなら終わり

                                } // もしもボールの数だけ繰り返し終わり

                            } // もしもボールの数だけ繰り返し終わり



                            // もしもブラックホールの数だけ繰り返し
                            for (z = 0; z < number_of_black_hole; z++)
                            {
                                // もしもボールの数だけ繰り返し
                                for (y = 0; y < number_of_bound_ball; y++)
                                {
                                    // 距離の２乗
                                    double distance = ((bound_ball[y].center_x - black_hole[z].center_x) * (bound_ball[y].center_x - black_hole[z].center_x) + (bound_ball[y].center_y - black_hole[z].center_y) * (bound_ball[y].center_y - black_hole[z].center_y));
                                    // Black holes pull every ball by the same inverse-square rule,
                                    // scaled by black_hole_acceleration and the hole's size
                                    // squared. Nothing here moves the holes.
                                    double acceleration = black_hole_acceleration * black_hole[z].size * black_hole[z].size / distance;

                                    // x軸右方向正
                                    bound_ball[y].speed_x += acceleration * ((black_hole[z].center_x - bound_ball[y].center_x) / Math.Sqrt(distance));
                                    // y軸下方向正
                                    bound_ball[y].speed_y += acceleration * ((black_hole[z].center_y - bound_ball[y].center_y) / Math.Sqrt(distance));

                                } // もしもボールの数だけ繰り返し終わり

                            } // もしもブラックホールの数だけ繰り返し終わり



                            // もしもホワイトホールの数だけ繰り返し
                            for (z = 0; z < number_of_white_hole; z++)
                            {
                                // もしもボールの数だけ繰り返し
                                for (y = 0; y < number_of_bound_ball; y++)
                                {
                                    // 距離の２乗
                                    double distance = ((bound_ball[y].center_x - white_hole[z].center_x) * (bound_ball[y].center_x - white_hole[z].center_x) + (bound_ball[y].center_y - white_hole[z].center_y) * (bound_ball[y].center_y - white_hole[z].center_y));
                                    // White holes use the same magnitude but subtract it, so the
                                    // force points away from the hole and pushes balls outward.
                                    double acceleration = white_hole_acceleration * white_hole[z].size * white_hole[z].size / distance;

                                    // x軸右方向正
                                    bound_ball[y].speed_x -= acceleration * ((white_hole[z].center_x - bound_ball[y].center_x) / Math.Sqrt(distance));
                                    // y軸下方向正
                                    bound_ball[y].speed_y -= acceleration * ((white_hole[z].center_y - bound_ball[y].center_y) / Math.Sqrt(distance));

                                } // もしもボールの数だけ繰り返し終わり

                            } // もしもホワイトホールの数だけ繰り返し終わり

                        } // もしも1フレームに4回計算する はここで最後

                        // White-hole spawning runs once per frame, after all four substeps.
                        Random random = new Random();

                        // もしもホワイトホールの数だけ繰り返し
                        for (z = 0; z < number_of_white_hole; z++)
                        {
                            // もしも白星のカウントタイムがインターバル以上なら
                            if (white_hole[z].count_time >= white_hole[z].interval)
                            {
                                // The size is a linear blend of the hole's limits. A draw of 0
                                // gives out_star_max_size and 99 gives out_star_mini_size. With
                                // limits 5 and 15, a draw of 33 gives 33×5/99 + 66×15/99 ≈ 11.67.
                                double Rand_out_star_size = random.Next(100);
                                double out_star_size = Rand_out_star_size * white_hole[z].out_star_mini_size / 99 + (99 - Rand_out_star_size) * white_hole[z].out_star_max_size / 99;
                                // random.Next(1000) picks one of 1000 evenly spaced directions
                                // around the hole.
                                double out_star_theta = random.Next(1000) * Math.PI * 2 / 1000;
                                // The candidate centre lies on a circle of radius size around the
                                // hole. Angle 0 puts it size units to the right of the centre.
                                double out_star_x = white_hole[z].center_x + white_hole[z].size * Math.Cos(out_star_theta);
                                double out_star_y = white_hole[z].center_y + white_hole[z].size * Math.Sin(out_star_theta);

                                // nest_check becomes 1 when the candidate disc overlaps any ball,
                                // that is, when the centre distance is at most the sum of the two
                                // sizes.
                                int nest_check = 0;
                                // もしもボールの数だけ繰り返し
                                for (y = 0; y < number_of_bound_ball; y++)
                                {
                                    // もしもボールの中にはみ出していたら
                                    if ((out_star_x - bound_ball[y].center_x) * (out_star_x - bound_ball[y].center_x) + (out_star_y - bound_ball[y].center_y) * (out_star_y - bound_ball[y].center_y) <= (out_star_size + bound_ball[y].size) * (out_star_size + bound_ball[y].size))
                                    {
                                        nest_check = 1;
                                    }

                                } // もしもボールの数だけ繰り返し終わり

                                // もしも星の出る場所が空いてたら
                                if (nest_check == 0 && number_of_bound_ball < 50)
                                {
                                    // A spawn happens only when the spot is free and fewer than 50
                                    // balls exist, and only then is count_time reset. Otherwise
                                    // the timer stays past the interval, and a new random spot is
                                    // tried next frame.
                                    white_hole[z].count_time = 0;
                                    // The new ball takes the first slot past the live count.
                                    // bound_ball has 9999 slots, so the cap of 50 keeps this well
                                    // inside the array.
                                    int add_ball = number_of_bound_ball;
                                    // The count rises before the slot is filled, and the new ball
                                    // takes part in the simulation from the next frame.
                                    number_of_bound_ball++;

                                    // 新しい星を出す
                                    bound_ball[add_ball] = new BoundBall(2, out_star_x, out_star_y, out_star_size, 0, 0, out_star_x, out_star_y, 0, random.Next(7), 0, 0);

                                } // もしも星の出る場所が空いてたら終わり
                            } // もしも白星のカウントタイムがインターバル以上なら終わり

                            // count_time advances by the frame time in whole milliseconds whether
                            // or not a spawn happened. At 60 frames per second each frame adds
                            // Math.Round(16.67) = 17, so one real second adds 1020.
                            white_hole[z].count_time += (int)Math.Round(gameTime.ElapsedGameTime.TotalSeconds * 1000);

                        } // もしもホワイトホールの数だけ繰り返し終わり

                    } // もしも実行中なら終わり

                } // もしもゲーム中なら終わり

                // もしも経過時間を増やす
                if (stage_state == 1)
                {
                    // Play time counts only in state 1. The physics block above runs only while it
                    // is non-negative, so a negative value holds everything still until it has
                    // counted up to 0.
                    this.now_playing_time += (int)Math.Round(gameTime.ElapsedGameTime.TotalSeconds * 1000);
                }

                // These timers are frozen while paused, so the values they hold measure only
                // unpaused time.
                if (stage_state != 2)
                {
                    // もしも当たり判定を指定時間後に行うために当たった時間を記録しておく
                    int u;
                    // All 999 entries advance, which is the full length of previous_collide_time.
                    for (u = 0; u < 999; u++)
                    {
                        this.previous_collide_time[u] += (int)Math.Round(gameTime.ElapsedGameTime.TotalSeconds * 1000);
                    }
                }
                // Both wait timers count in every state, pause included. They are acted on only in
                // states 3 and 4 and reset when those states begin.
                this.time_after_burst += (int)Math.Round(gameTime.ElapsedGameTime.TotalSeconds * 1000);
                this.time_after_clear += (int)Math.Round(gameTime.ElapsedGameTime.TotalSeconds * 1000);

                // もしも爆発してから時間が指定時間立っていたら
                if (stage_state == 3 && time_after_burst > 5000) // 5秒立っていたら
                {
                    // More than 5000 ms after a loss, prepare_stage rebuilds the same stage.
                    stage_state = 1;
                    // Each restart after a loss counts as one more attempt toward the
                    // attempt-count record.
                    how_many_challenge++;
                    prepare_stage();
                } // もしも爆発してから時間が指定時間立っていたら終わり

                // もしもクリアしてから時間が指定時間立っていたら
                if (stage_state == 4 && time_after_clear > 7000) // 7秒立っていたら
                {
                    // もしも最終ステージなら
                    if (now_stage_num >= the_number_of_stages - 1)
                    {
                        // What follows a clear depends on the stage. The last stage leads to the
                        // ending scene and its music. A trial build past index 19 returns to the
                        // start menu and opens the marketplace. Any other stage moves on to the
                        // next one.
                        scene_num = 910;
                        // The ending scene's 17000 ms display time counts from this reset.
                        seeing_time = 0;

                        // AsAuthored lets the cue stop with the release behaviour set in the sound
                        // project instead of cutting off at once.
                        milero_music101_cue.Stop(AudioStopOptions.AsAuthored);

                        milero_music201_cue = soundBank.GetCue("milero_music201");
                        milero_music201_cue.Play();
                    }
                    // もしもトライアルモードで20ステージ目なら
                    else if (Guide.IsTrialMode && now_stage_num >= 19)
                    {
                        // Switching scene first means this block does not run again on the next
                        // frame.
                        scene_num = 100;

                        milero_music101_cue.Stop(AudioStopOptions.AsAuthored);

                        // もしもマーケットプレイス画面を開いてなかったら
                        if (!Guide.IsVisible)
                        {

                            // The marketplace opens for the pad that claimed control in scene 50.
                            // Values other than 2, 3 or 4 fall back to player one.
                            PlayerIndex now_player_index = PlayerIndex.One;
                            if (controller_number == 2)
                            {
                                now_player_index = PlayerIndex.Two;
                            }
                            else if (controller_number == 3)
                            {
                                now_player_index = PlayerIndex.Three;
                            }
                            if (controller_number == 4)
                            {
                                now_player_index = PlayerIndex.Four;
                            }

                            // A Guide call can throw. The exception is only written to the
                            // console, and the game stays on the start menu.
                            try
                            {
                                // マーケットプレイス画面を開く
                                Guide.ShowMarketplace(now_player_index);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine("Cyretix caught exception.", e.GetType().ToString());
                                Console.WriteLine(e.Message);
                            }

                        } // もしもマーケットプレイス画面を開いてなかったら終わり
                    }
                    else
                    {
                        // The next stage starts with the attempt count back at 1.
                        stage_state = 1;
                        now_stage_num++;
                        how_many_challenge = 1;
                        prepare_stage();
                    }

                } // もしもクリア状態で時間が指定時間立っていたら終わり

                // 地球が常に見えるようにスクロールする
                for (int k = 0; k < number_of_bound_ball; k++)
                {
                    if (bound_ball[k].attribute == 0)
                    {
                        // The view follows the first earth found. Its centre is placed 310 units
                        // from the view's left edge, and the result is clamped to the stage. With
                        // stage_width 620, an earth at x 500 gives 190, clamped to 620 − 540 = 80.
                        // When no earth is left, the scroll keeps its last value.
                        stage_hor_scroll = Math.Min(Math.Max((int)Math.Round(bound_ball[k].center_x) - 310, 0), stage_width - 540);
                        // Vertical scrolling works the same way with offset 300. With stage_height
                        // 550, an earth at y 450 gives 150, clamped to 10.
                        stage_ver_scroll = Math.Min(Math.Max((int)Math.Round(bound_ball[k].center_y) - 300, 0), stage_height - 540);

                        // Setting k to the count ends the search after the first earth.
                        k = number_of_bound_ball;
                    }
                } // 地球が常に見えるようにスクロールする終わり

                // もしもＦキーを押したら
                if (key.IsKeyDown(Keys.F) || gamepad.Buttons.X == ButtonState.Pressed)
                {
                    // もしもまだ反映する猶予時間がなくなっていたら
                    if (f_key_pressing_time >= f_key_next_effective)
                    {
                        // F or X raises the steering strength, and D or Y lowers it, within 1 to
                        // 5. Both use the shared hold-to-repeat scheme. The first frame of a press
                        // acts at once, because both timers are 0. next_effective then becomes 0.5
                        // s, so the second step needs half a second of holding, and each later
                        // step needs 0.05 s more.
                        key_pressing_acceleration++;

                        if (key_pressing_acceleration > 5)
                        {
                            key_pressing_acceleration = 5;
                        }

                        // 次回の猶予時間を-0.05秒
                        if (f_key_next_effective == 0)
                        {
                            // Held down, the key acts at 0 s, then at 0.5, 0.55 and 0.6 s of
                            // holding, and so on, at most once per frame.
                            f_key_next_effective = 0.5f;
                        }
                        else
                        {
                            f_key_next_effective += 0.05f;
                        }

                    } // もしもまだ反映する猶予時間がなくなっていたら終わり

                    // The hold time grows after the test, so the first frame of a press always
                    // passes 0 >= 0.
                    f_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                } // もしもＦキーを押したら終わり
                else
                {
                    // そうでなかったら
                    f_key_pressing_time = 0;
                    // Releasing clears both timers, so the next press acts immediately again.
                    f_key_next_effective = 0;

                } // もしもＦキーを押したら終わり

                // もしもＤキーを押したら
                if (key.IsKeyDown(Keys.D) || gamepad.Buttons.Y == ButtonState.Pressed)
                {
                    // もしもまだ反映する猶予時間がなくなっていたら
                    if (d_key_pressing_time >= d_key_next_effective)
                    {
                        // The floor of 1 keeps the steering speed above zero.
                        key_pressing_acceleration--;

                        if (key_pressing_acceleration < 1)
                        {
                            key_pressing_acceleration = 1;
                        }

                        // 次回の猶予時間を-0.05秒
                        if (d_key_next_effective == 0)
                        {
                            d_key_next_effective = 0.5f;
                        }
                        else
                        {
                            d_key_next_effective += 0.05f;
                        }

                    } // もしもまだ反映する猶予時間がなくなっていたら終わり

                    d_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                } // もしもＤキーを押したら終わり
                else
                {
                    // そうでなかったら
                    d_key_pressing_time = 0;
                    d_key_next_effective = 0;

                } // もしもＤキーを押したら終わり

                // もしも選択ボタン状態が1なら
                if (select_button_state == 1)
                {
                    // もしも一時停止状態でカーソル上
                    if (stage_state == 2 && (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8)))
                    {
                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (up_key_pressing_time >= up_key_next_effective)
                        {
                            // In the pause menu, select_button_state is the highlighted row. Row 0
                            // resumes, row 1 restarts the stage and row 2 leaves for the start
                            // menu, as the confirm handlers show. From row 1, up moves to row 0.
                            select_button_state = 0;

                            // 次回の猶予時間を-0.05秒
                            if (up_key_next_effective == 0)
                            {
                                up_key_next_effective = 0.5f;
                            }
                            else
                            {
                                up_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり

                        up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル上終わり
                    else
                    {
                        // そうでなかったら
                        up_key_pressing_time = 0;
                        up_key_next_effective = 0;

                    } // もしもカーソル上終わり

                    // もしも一時停止状態でカーソル下
                    if (stage_state == 2 && (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8)))
                    {
                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (down_key_pressing_time >= down_key_next_effective)
                        {
                            // Down from row 1 reaches row 2, the last row.
                            select_button_state = 2;

                            // 次回の猶予時間を-0.05秒
                            if (down_key_next_effective == 0)
                            {
                                down_key_next_effective = 0.5f;
                            }
                            else
                            {
                                down_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり

                        down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル下終わり
                    else
                    {
                        // そうでなかったら
                        down_key_pressing_time = 0;
                        down_key_next_effective = 0;

                    } // もしもカーソル下終わり

                    // もしも一時停止状態なら
                    if (stage_state == 2)
                    {
                        // もしも決定
                        if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                        {
                            if (space_key_pressing_time == 0)
                            {
                                // A restart counts as a new attempt. The stage is rebuilt in state
                                // 1 and the highlight returns to row 0. Because
                                // space_key_pressing_time is 0 only on the first frame a button is
                                // held, a held button acts once.
                                stage_state = 1;
                                how_many_challenge++;
                                prepare_stage();
                                select_button_state = 0;
                            }

                            space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                        } // もしも決定終わり
                        else
                        {
                            // そうでなければ
                            space_key_pressing_time = 0;

                        } // もしも決定終わり

                    } // もしも一時停止状態終わり

                } // もしも選択状態終わり
                  // もしも選択ボタン状態が2なら
                else if (select_button_state == 2)
                {
                    // もしも一時停止状態でカーソル上
                    if (stage_state == 2 && (key.IsKeyDown(Keys.Up) || gamepad.DPad.Up == ButtonState.Pressed) || gamepad.ThumbSticks.Left.Y > 0.8)
                    {
                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (up_key_pressing_time >= up_key_next_effective)
                        {
                            // From row 2, up returns to row 1. Nothing lies below row 2.
                            select_button_state = 1;

                            // 次回の猶予時間を-0.05秒
                            if (up_key_next_effective == 0)
                            {
                                up_key_next_effective = 0.5f;
                            }
                            else
                            {
                                up_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり

                        up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル上終わり
                    else
                    {
                        // そうでなかったら
                        up_key_pressing_time = 0;
                        up_key_next_effective = 0;

                    } // もしもカーソル上終わり

                    // もしも一時停止状態なら
                    if (stage_state == 2)
                    {
                        // もしも決定
                        if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                        {
                            if (space_key_pressing_time == 0)
                            {
                                // Leaving for the start menu stops the play music. The start menu
                                // starts its own track once it finds that cue idle.
                                scene_num = 100;
                                select_button_state = 0;
                                milero_music101_cue.Stop(AudioStopOptions.AsAuthored);
                            }

                            space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                        } // もしも決定終わり
                        else
                        {
                            // そうでなければ
                            space_key_pressing_time = 0;

                        } // もしも決定終わり

                    } // もしも一時停止状態終わり

                } // もしも選択ボタン状態が2なら終わり
                else
                {
                    // もしも一時停止状態でカーソル下
                    if (stage_state == 2 && (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8)))
                    {
                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (down_key_pressing_time >= down_key_next_effective)
                        {
                            // Row 0, and any value other than 1 or 2, handles both pausing and the
                            // paused highlight. Down in the pause menu moves to row 1.
                            select_button_state = 1;

                            // 次回の猶予時間を-0.05秒
                            if (down_key_next_effective == 0)
                            {
                                down_key_next_effective = 0.5f;
                            }
                            else
                            {
                                down_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり

                        down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル下終わり
                    else
                    {
                        // そうでなかったら
                        down_key_pressing_time = 0;
                        down_key_next_effective = 0;

                    } // もしもカーソル下終わり

                    // もしも決定
                    if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                    {
                        // During play, Space or Start pauses the game and its music. A is not
                        // accepted here, so the fast-steering button cannot pause play. While
                        // paused, the same press resumes. In states 3 and 4, it only resets the
                        // row to 0.
                        if (space_key_pressing_time == 0)
                        {
                            // もしもゲームプレイ中なら
                            if (stage_state == 1)
                            {
                                //もしもスペースキーまたはスタートボタンだけ押したら
                                if (key.IsKeyDown(Keys.Space) || gamepad.Buttons.Start == ButtonState.Pressed)
                                {
                                    stage_state = 2;

                                    // BGMを再生していたら一時停止する
                                    if (milero_music101_cue.IsPlaying)
                                    {
                                        milero_music101_cue.Pause();
                                    }
                                }
                            } // もしもゲームプレイ中なら終わり
                            else if (stage_state == 2)
                            {
                                // Resuming returns to state 1 and resumes the music only if it was
                                // paused.
                                stage_state = 1;

                                // BGMを一時停止していたら再開する
                                if (milero_music101_cue.IsPaused)
                                {
                                    milero_music101_cue.Resume();
                                }

                            } // もしも一時停止中なら終わり
                            else
                            {
                                select_button_state = 0;
                            }
                        }

                        space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしも決定終わり
                    else
                    {
                        // そうでなければ
                        space_key_pressing_time = 0;

                    } // もしも決定終わり
                } // もしも選択状態終わり

                // もしもゲームのフォーカスを失ったら
                if (!this.IsActive && stage_state == 1)
                {
                    // Losing window focus during play pauses the game and its music.
                    stage_state = 2;

                    // BGMを再生していたら一時停止する
                    if (milero_music101_cue.IsPlaying)
                    {
                        milero_music101_cue.Pause();
                    }

                } // もしもゲームのフォーカスを失ったら終わり

                // 一時的に接続を切ったら
                if (!gamepad.IsConnected && stage_state == 1)
                {
                    // The pad tested is the one that claimed control. Disconnecting any other pad
                    // has no effect.
                    stage_state = 2;

                    // BGMを再生していたら一時停止する
                    if (milero_music101_cue.IsPlaying)
                    {
                        milero_music101_cue.Pause();
                    }

                } // 一時的に接続を切ったら終わり

            } // もしもゲーム画面なら終わり
            // もしも他のシーンだったら
            else
            {

                // もしもゲームレコード
                if (scene_num == 210)
                {
                    // BGM を再開できそうなら
                    // もしも一時停止していなければ
                    if (!milero_music301_cue.IsPaused && !milero_music301_cue.IsPlaying)
                    {
                        // The record screen uses its own track and restarts it the same way
                        // whenever the cue is idle.
                        milero_music301_cue = soundBank.GetCue("milero_music301");
                        milero_music301_cue.Play();
                    } // もしもBGM を再開できそうなら終わり

                    // もしも消すときのダイアログがあったら
                    if (delete_many_dialog_state >= 1)
                    {
                        // もしも１ページ目なら
                        if (delete_many_dialog_state == 1)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    // The range-delete dialog has pages 1 to 8, and
                                    // delete_many_dialog_state is the highlighted page. Page 1
                                    // sets the first stage of the range and page 2 the last. Pages
                                    // 3 to 6 choose which records are erased, page 7 carries out
                                    // the deletion and page 8 closes without changes. Up from page
                                    // 1 jumps to page 8.
                                    delete_many_dialog_state = 8;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル左
                            if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (left_key_pressing_time >= left_key_next_effective)
                                {
                                    // Left and right keep delete_start between 0 and delete_end,
                                    // so this page can never invert the range.
                                    delete_start--;

                                    if (delete_start < 0)
                                    {
                                        delete_start = 0;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (left_key_next_effective == 0)
                                    {
                                        left_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        left_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                left_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル左終わり
                            else
                            {
                                // そうでなかったら
                                left_key_pressing_time = 0;
                                left_key_next_effective = 0;

                            } // もしもカーソル左終わり

                            // もしもカーソル右
                            if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (right_key_pressing_time >= right_key_next_effective)
                                {
                                    delete_start++;

                                    // Right is capped at delete_end. With both at 10, another
                                    // press leaves delete_start at 10.
                                    if (delete_start > delete_end)
                                    {
                                        delete_start = delete_end;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (right_key_next_effective == 0)
                                    {
                                        right_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        right_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                right_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル右終わり
                            else
                            {
                                // そうでなかったら
                                right_key_pressing_time = 0;
                                right_key_next_effective = 0;

                            } // もしもカーソル右終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    // Down moves to page 2, where the end of the range is edited.
                                    delete_many_dialog_state = 2;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり
                        } // もしも１ページ目なら終わり
                            // もしも２ページ目なら
                        else if (delete_many_dialog_state == 2)
                        {
                            // もしもカーソル左
                            if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (left_key_pressing_time >= left_key_next_effective)
                                {
                                    // delete_end stays between delete_start and the last stage
                                    // index, mirroring page 1.
                                    delete_end--;

                                    if (delete_start > delete_end)
                                    {
                                        delete_end = delete_start;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (left_key_next_effective == 0)
                                    {
                                        left_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        left_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                left_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル左終わり
                            else
                            {
                                // そうでなかったら
                                left_key_pressing_time = 0;
                                left_key_next_effective = 0;

                            } // もしもカーソル左終わり

                            // もしもカーソル右
                            if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (right_key_pressing_time >= right_key_next_effective)
                                {
                                    delete_end++;

                                    // With 100 stages, delete_end at 99 stays 99 after another
                                    // right press.
                                    if (delete_end > the_number_of_stages - 1)
                                    {
                                        delete_end = the_number_of_stages - 1;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (right_key_next_effective == 0)
                                    {
                                        right_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        right_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                right_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル右終わり
                            else
                            {
                                // そうでなかったら
                                right_key_pressing_time = 0;
                                right_key_next_effective = 0;

                            } // もしもカーソル右終わり

                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    // Going back to page 1 also caps record_scroll at
                                    // the_number_of_stages × 20 − 420, which is 1580 for 100
                                    // stages.
                                    delete_many_dialog_state = 1;

                                    // スクロールの上限
                                    if (record_scroll > the_number_of_stages * 20 - 420)
                                    {
                                        record_scroll = the_number_of_stages * 20 - 420;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    // Down from page 2 enters the column of check boxes.
                                    delete_many_dialog_state = 3;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり
                        } // もしも２ページ目なら終わり
                            // もしも３ページ目なら
                        else if (delete_many_dialog_state == 3)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_many_dialog_state = 2;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    // Pages 3 to 6 form a column. Up and down step one page, and
                                    // confirm flips the flag for that page's record.
                                    delete_many_dialog_state = 4;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // The flag flips once per press, because
                                    // space_key_pressing_time is 0 only on the first frame the
                                    // button is held.
                                    if (delete_challenge)
                                    {
                                        delete_challenge = false;
                                    }
                                    else
                                    {
                                        delete_challenge = true;
                                    }


                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも３ページ目なら終わり
                            // もしも４ページ目なら
                        else if (delete_many_dialog_state == 4)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_many_dialog_state = 3;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    delete_many_dialog_state = 5;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Page 4 flips whether clear times are erased.
                                    if (delete_time)
                                    {
                                        delete_time = false;
                                    }
                                    else
                                    {
                                        delete_time = true;
                                    }


                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも４ページ目なら終わり
                            // もしも５ページ目なら
                        else if (delete_many_dialog_state == 5)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_many_dialog_state = 4;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    delete_many_dialog_state = 6;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Page 5 flips whether the damage records are erased.
                                    if (delete_explosion)
                                    {
                                        delete_explosion = false;
                                    }
                                    else
                                    {
                                        delete_explosion = true;
                                    }

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも５ページ目なら終わり
                            // もしも６ページ目なら
                        else if (delete_many_dialog_state == 6)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_many_dialog_state = 5;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    // Down from page 6 reaches the execute button on page 7.
                                    delete_many_dialog_state = 7;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Page 6 flips whether the distance records are erased.
                                    if (delete_distance)
                                    {
                                        delete_distance = false;
                                    }
                                    else
                                    {
                                        delete_distance = true;
                                    }

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも６ページ目なら終わり
                            // もしも７ページ目なら
                        else if (delete_many_dialog_state == 7)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_many_dialog_state = 6;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル右
                            if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (right_key_pressing_time >= right_key_next_effective)
                                {
                                    // From the execute button, right moves to the cancel button on
                                    // page 8, and up returns to the last check box.
                                    delete_many_dialog_state = 8;

                                    // 次回の猶予時間を-0.05秒
                                    if (right_key_next_effective == 0)
                                    {
                                        right_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        right_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                right_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル右終わり
                            else
                            {
                                // そうでなかったら
                                right_key_pressing_time = 0;
                                right_key_next_effective = 0;

                            } // もしもカーソル右終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // もしもチェックが入ったなら
                                    if (delete_challenge)
                                    {
                                        int i;
                                        // Each checked record is reset to its starting value for
                                        // every stage from delete_start to delete_end inclusive. A
                                        // range of 3 to 5 resets indices 3, 4 and 5. Unchecked
                                        // records keep their values.
                                        for (i = delete_start; i <= delete_end; i++)
                                        {
                                            // 9999 is the attempt-count starting value set in
                                            // LoadContent, so the next clear of the stage replaces
                                            // it.
                                            minimum_challenge_num[i] = 9999;
                                        }

                                    } // もしもチェックが入ったなら終わり

                                    // もしもチェックが入ったなら
                                    if (delete_time)
                                    {
                                        int i;
                                        for (i = delete_start; i <= delete_end; i++)
                                        {
                                            // 99999999 is the clear-time starting value from
                                            // LoadContent.
                                            minimum_clear_time[i] = 99999999;
                                        }

                                    } // もしもチェックが入ったなら終わり

                                    // もしもチェックが入ったなら
                                    if (delete_explosion)
                                    {
                                        int i;
                                        for (i = delete_start; i <= delete_end; i++)
                                        {
                                            minimum_explosion_num[i] = 9999;
                                        }

                                    } // もしもチェックが入ったなら終わり

                                    // もしもチェックが入ったなら
                                    if (delete_distance)
                                    {
                                        int i;
                                        for (i = delete_start; i <= delete_end; i++)
                                        {
                                            shortest_max_distance[i] = 99999999.9999;
                                        }

                                    } // もしもチェックが入ったなら終わり

                                    // The resume point is set to the currently selected stage
                                    // before the save is written.
                                    save_stage_num = now_stage_num;

                                    if (now_storage_device != null && now_storage_device.IsConnected)
                                    {
                                        // When no device is connected, the reset remains in memory
                                        // only, and no save_failure flag is raised here.
                                        SaveGameData(now_storage_device);
                                    }

                                    // Closing the dialog hands input back to the record list from
                                    // the next frame.
                                    delete_many_dialog_state = 0;

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも７ページ目なら終わり
                            // もしも８ページ目なら
                        else if (delete_many_dialog_state == 8)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    // From the cancel button, up goes to the last check box and
                                    // left to the execute button.
                                    delete_many_dialog_state = 6;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル左
                            if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (left_key_pressing_time >= left_key_next_effective)
                                {
                                    delete_many_dialog_state = 7;

                                    // 次回の猶予時間を-0.05秒
                                    if (left_key_next_effective == 0)
                                    {
                                        left_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        left_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                left_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル左終わり
                            else
                            {
                                // そうでなかったら
                                left_key_pressing_time = 0;
                                left_key_next_effective = 0;

                            } // もしもカーソル左終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Confirm on page 8 closes the dialog without touching any
                                    // record.
                                    delete_many_dialog_state = 0;

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも８ページ目なら終わり
                    } // もしも消すときのダイアログがあったら終わり
                        // もしも消すときのダイアログがあったら
                    else if (delete_one_dialog_state >= 1)
                    {
                        // もしも３ページ目なら
                        if (delete_one_dialog_state == 3)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    // The single-stage dialog reuses pages 3 to 8 of the same
                                    // layout but has no range pages. Up from page 3 wraps to the
                                    // cancel page 8.
                                    delete_one_dialog_state = 8;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    // Down walks the check boxes toward the execute page 7.
                                    delete_one_dialog_state = 4;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                // Page 3 flips whether the attempt-count record is erased, once
                                // per press.
                                if (space_key_pressing_time == 0)
                                {
                                    if (delete_challenge)
                                    {
                                        delete_challenge = false;
                                    }
                                    else
                                    {
                                        delete_challenge = true;
                                    }


                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも３ページ目なら終わり
                            // もしも４ページ目なら
                        else if (delete_one_dialog_state == 4)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_one_dialog_state = 3;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    delete_one_dialog_state = 5;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Page 4 flips the clear-time flag.
                                    if (delete_time)
                                    {
                                        delete_time = false;
                                    }
                                    else
                                    {
                                        delete_time = true;
                                    }


                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも４ページ目なら終わり
                            // もしも５ページ目なら
                        else if (delete_one_dialog_state == 5)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_one_dialog_state = 4;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    delete_one_dialog_state = 6;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Page 5 flips the damage flag.
                                    if (delete_explosion)
                                    {
                                        delete_explosion = false;
                                    }
                                    else
                                    {
                                        delete_explosion = true;
                                    }

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも５ページ目なら終わり
                            // もしも６ページ目なら
                        else if (delete_one_dialog_state == 6)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_one_dialog_state = 5;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    delete_one_dialog_state = 7;

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Page 6 flips the distance flag.
                                    if (delete_distance)
                                    {
                                        delete_distance = false;
                                    }
                                    else
                                    {
                                        delete_distance = true;
                                    }

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも６ページ目なら終わり
                            // もしも７ページ目なら
                        else if (delete_one_dialog_state == 7)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    delete_one_dialog_state = 6;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル右
                            if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (right_key_pressing_time >= right_key_next_effective)
                                {
                                    // Right from the execute page moves to cancel, as in the range
                                    // dialog.
                                    delete_one_dialog_state = 8;

                                    // 次回の猶予時間を-0.05秒
                                    if (right_key_next_effective == 0)
                                    {
                                        right_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        right_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                right_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル右終わり
                            else
                            {
                                // そうでなかったら
                                right_key_pressing_time = 0;
                                right_key_next_effective = 0;

                            } // もしもカーソル右終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // もしもチェックが入ったなら
                                    if (delete_challenge)
                                    {
                                        // The stage comes from select_button_state, which stays on
                                        // the highlighted list row while the dialog is open. Row
                                        // 1000 + n stands for stage n, so row 1012 resets index
                                        // 12.
                                        minimum_challenge_num[select_button_state - 1000] = 9999;
                                    } // もしもチェックが入ったなら終わり

                                    // もしもチェックが入ったなら
                                    if (delete_time)
                                    {
                                        minimum_clear_time[select_button_state - 1000] = 99999999;
                                    } // もしもチェックが入ったなら終わり

                                    // もしもチェックが入ったなら
                                    if (delete_explosion)
                                    {
                                        minimum_explosion_num[select_button_state - 1000] = 9999;
                                    } // もしもチェックが入ったなら終わり

                                    // もしもチェックが入ったなら
                                    if (delete_distance)
                                    {
                                        shortest_max_distance[select_button_state - 1000] = 99999999.9999;
                                    } // もしもチェックが入ったなら終わり

                                    // As in the range dialog, the resume point becomes the
                                    // selected stage before the save.
                                    save_stage_num = now_stage_num;

                                    if (now_storage_device != null && now_storage_device.IsConnected)
                                    {
                                        SaveGameData(now_storage_device);
                                    }

                                    delete_one_dialog_state = 0;

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも７ページ目なら終わり
                            // もしも８ページ目なら
                        else if (delete_one_dialog_state == 8)
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    // From cancel, up returns to the last check box and left to
                                    // execute.
                                    delete_one_dialog_state = 6;

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしもカーソル左
                            if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (left_key_pressing_time >= left_key_next_effective)
                                {
                                    delete_one_dialog_state = 7;

                                    // 次回の猶予時間を-0.05秒
                                    if (left_key_next_effective == 0)
                                    {
                                        left_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        left_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                left_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル左終わり
                            else
                            {
                                // そうでなかったら
                                left_key_pressing_time = 0;
                                left_key_next_effective = 0;

                            } // もしもカーソル左終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // Confirm on page 8 closes the dialog without changes.
                                    delete_one_dialog_state = 0;

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり

                        } // もしも８ページ目なら終わり
                    } // もしも消すときのダイアログがあったら終わり
                    else
                    {
                        // もしもステージ選択
                        if (select_button_state == 1)
                        {
                            // もしもカーソル左
                            if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (left_key_pressing_time >= left_key_next_effective)
                                {
                                    // With no dialog open, select_button_state picks the area of
                                    // the record screen. 1 is the stage selector and 0 the start
                                    // button. 999 is the erase-all row, and 1000 + n is the row
                                    // for stage n. On the selector, left and right move
                                    // now_stage_num, with 0 as the floor.
                                    now_stage_num--;

                                    if (now_stage_num < 0)
                                    {
                                        now_stage_num = 0;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (left_key_next_effective == 0)
                                    {
                                        left_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        left_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                left_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル左終わり
                            else
                            {
                                // そうでなかったら
                                left_key_pressing_time = 0;
                                left_key_next_effective = 0;

                            } // もしもカーソル左終わり

                            // もしもカーソル右
                            if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (right_key_pressing_time >= right_key_next_effective)
                                {
                                    now_stage_num++;

                                    if (now_stage_num >= the_number_of_stages)
                                    {
                                        // The ceiling is the last index, 99 with 100 stages.
                                        now_stage_num = the_number_of_stages - 1;
                                    }
                                    // Trial mode caps the choice at index 19, the twentieth stage.
                                    if (Guide.IsTrialMode && now_stage_num >= 20) // もしもトライアルモードで20ステージ目なら
                                    {
                                        now_stage_num = 19;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (right_key_next_effective == 0)
                                    {
                                        right_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        right_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                right_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル右終わり
                            else
                            {
                                // そうでなかったら
                                right_key_pressing_time = 0;
                                right_key_next_effective = 0;

                            } // もしもカーソル右終わり

                            // もしもカーソル下
                            if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                            {
                                // Down leaves the selector at once, with no repeat timer, for the
                                // start button.
                                select_button_state = 0;
                            } // もしもカーソル下終わり
                        }
                        // もしもゲームレコード
                        else if (select_button_state >= 999)
                        {
                            // もしもカーソル左
                            if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < -0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (left_key_pressing_time >= left_key_next_effective)
                                {
                                    // The current list row is kept in sub_select_state, so a later
                                    // right press from the start button returns to it.
                                    sub_select_state = select_button_state;

                                    // Row 0 is the start button.
                                    select_button_state = 0;

                                    // 次回の猶予時間を-0.05秒
                                    if (left_key_next_effective == 0)
                                    {
                                        left_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        left_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                left_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル左終わり
                            else
                            {
                                // そうでなかったら
                                left_key_pressing_time = 0;
                                left_key_next_effective = 0;

                            } // もしもカーソル左終わり

                            // もしも選択ステージでカーソル上
                            if (select_button_state >= 1000 && (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8)))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (up_key_pressing_time >= up_key_next_effective)
                                {
                                    // Up needs a row of at least 1000. From 1000 it reaches 999,
                                    // the erase-all row, and from 999 nothing moves.
                                    select_button_state--;

                                    // スクロールを計算する
                                    record_scroll = (select_button_state - 1000) * 25 - 150;
                                    // The list scrolls so that the highlighted row sits 150 units
                                    // below the top, with rows 25 units apart. The result is
                                    // clamped to 0 and the_number_of_stages × 25 − 420. With 100
                                    // stages, row 1010 gives 10 × 25 − 150 = 100, row 1003 gives
                                    // −75 and is raised to 0, and the maximum is 2080.
                                    if (record_scroll < 0)
                                    {
                                        record_scroll = 0;
                                    }

                                    // スクロールの上限
                                    if (record_scroll > the_number_of_stages * 25 - 420)
                                    {
                                        record_scroll = the_number_of_stages * 25 - 420;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (up_key_next_effective == 0)
                                    {
                                        up_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        up_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル上終わり
                            else
                            {
                                // そうでなかったら
                                up_key_pressing_time = 0;
                                up_key_next_effective = 0;

                            } // もしもカーソル上終わり

                            // もしも最後のステージより前でカーソル下
                            if (select_button_state <= 1000 + the_number_of_stages - 2 && (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8)))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (down_key_pressing_time >= down_key_next_effective)
                                {
                                    // Down is allowed up to row 1000 + the_number_of_stages − 2,
                                    // so the last row reachable is the final stage's row. From
                                    // 999, down moves to 1000.
                                    select_button_state++;

                                    // スクロールを計算する
                                    record_scroll = (select_button_state - 1000) * 25 - 150;
                                    if (record_scroll < 0)
                                    {
                                        record_scroll = 0;
                                    }

                                    // スクロールの上限
                                    if (record_scroll > the_number_of_stages * 25 - 420)
                                    {
                                        record_scroll = the_number_of_stages * 25 - 420;
                                    }

                                    // 次回の猶予時間を-0.05秒
                                    if (down_key_next_effective == 0)
                                    {
                                        down_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        down_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル下終わり
                            else
                            {
                                // そうでなかったら
                                down_key_pressing_time = 0;
                                down_key_next_effective = 0;

                            } // もしもカーソル下終わり

                            // もしも全消去にカーソル
                            if (select_button_state == 999)
                            {
                                // もしも決定
                                if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                                {
                                    if (space_key_pressing_time == 0)
                                    {
                                        // Confirm on the erase-all row opens the range dialog at
                                        // page 1, covering every stage with all four records
                                        // checked. Accepting it unchanged erases everything.
                                        delete_many_dialog_state = 1;

                                        delete_start = 0;
                                        delete_end = the_number_of_stages - 1;

                                        delete_challenge = true;
                                        delete_time = true;
                                        delete_explosion = true;
                                        delete_distance = true;

                                    }

                                    space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                                } // もしも決定終わり
                                else
                                {
                                    // そうでなければ
                                    space_key_pressing_time = 0;

                                } // もしも決定終わり

                            } // もしも全消去にカーソル終わり

                            // もしも選択ステージならでカーソル
                            if (1000 <= select_button_state && select_button_state <= 1000 + the_number_of_stages - 1)
                            {
                                // もしも決定
                                if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                                {
                                    if (space_key_pressing_time == 0)
                                    {
                                        // Confirm on a stage row opens the single-stage dialog at
                                        // its first page with all four records checked. The row
                                        // stays in select_button_state for the reset.
                                        delete_one_dialog_state = 3;

                                        delete_challenge = true;
                                        delete_time = true;
                                        delete_explosion = true;
                                        delete_distance = true;

                                    }

                                    space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                                } // もしも決定終わり
                                else
                                {
                                    // そうでなければ
                                    space_key_pressing_time = 0;

                                } // もしも決定終わり

                            } // もしも選択ステージならでカーソル終わり

                        } // もしもゲームレコード
                        else
                        {
                            // もしもカーソル上
                            if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                            {
                                // From the start button, up jumps back to the stage selector at
                                // once.
                                select_button_state = 1;
                            } // もしもカーソル上終わり

                            // もしもカーソル右
                            if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0.8))
                            {
                                // もしもまだ反映する猶予時間がなくなっていたら
                                if (right_key_pressing_time >= right_key_next_effective)
                                {
                                    // Right restores the list row saved when the list was left. It
                                    // is 999 when the screen was just opened from the start menu.
                                    select_button_state = sub_select_state;

                                    // 次回の猶予時間を-0.05秒
                                    if (right_key_next_effective == 0)
                                    {
                                        right_key_next_effective = 0.5f;
                                    }
                                    else
                                    {
                                        right_key_next_effective += 0.05f;
                                    }

                                } // もしもまだ反映する猶予時間がなくなっていたら終わり

                                right_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしもカーソル右終わり
                            else
                            {
                                // そうでなかったら
                                right_key_pressing_time = 0;
                                right_key_next_effective = 0;

                            } // もしもカーソル右終わり

                            // もしも決定
                            if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                            {
                                if (space_key_pressing_time == 0)
                                {
                                    // BGMを止める
                                    milero_music301_cue.Stop(AudioStopOptions.AsAuthored);

                                    // Starting play stops the record music and switches to scene
                                    // 310 in state 1. The attempt count starts fresh and the
                                    // chosen stage is built.
                                    scene_num = 310;
                                    stage_state = 1;
                                    how_many_challenge = 1;
                                    prepare_stage();
                                    select_button_state = 0;

                                    // もしも未解禁ステージなのに途中から始めたことにしたら残念なことになるのでこうする
                                    save_stage_num = now_stage_num;

                                    // The save records the stage just started as the resume point
                                    // before play begins.
                                    if (now_storage_device != null && now_storage_device.IsConnected)
                                    {
                                        SaveGameData(now_storage_device);
                                    }

                                }

                                space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            } // もしも決定終わり
                            else
                            {
                                // そうでなければ
                                space_key_pressing_time = 0;

                            } // もしも決定終わり
                        }

                    }

                    // もしも戻る
                    if (key.IsKeyDown(Keys.Back) || gamepad.Buttons.Back == ButtonState.Pressed)
                    {
                        // Back first closes whichever delete dialog is open. Only with no dialog
                        // open does it leave for the start menu and stop the record music. Because
                        // it acts only while back_key_pressing_time is 0, one held press cannot
                        // close a dialog and then also leave the screen.
                        if (back_key_pressing_time == 0)
                        {
                            // もしも消すときのダイアログがあったら
                            if (delete_many_dialog_state >= 1)
                            {
                                delete_many_dialog_state = 0;
                            }
                            // もしも消すときのダイアログがあったら
                            else if (delete_one_dialog_state >= 1)
                            {
                                delete_one_dialog_state = 0;
                            }
                            else
                            {
                                scene_num = 100;
                                select_button_state = 0;

                                // BGMを止める
                                milero_music301_cue.Stop(AudioStopOptions.AsAuthored);

                            }
                        }

                        back_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    }
                    else
                    {
                        back_key_pressing_time = 0;
                    }

                } // もしもゲームレコード終わり
                  // もしもスタート
                else if (scene_num == 100)
                {

                    // BGM を再開できそうなら
                    // もしも一時停止していなければ
                    if (!milero_music001_cue.IsPaused && !milero_music001_cue.IsPlaying)
                    {
                        // The start-menu track is refetched and played whenever its cue is idle,
                        // including after other screens stopped it.
                        milero_music001_cue = soundBank.GetCue("milero_music001");
                        milero_music001_cue.Play();
                    } // もしもBGM を再開できそうなら終わり

                    // もしもカーソル上
                    if (key.IsKeyDown(Keys.Up) || (gamepad.DPad.Up == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y > 0.8))
                    {

                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (up_key_pressing_time >= up_key_next_effective)
                        {

                            // もしもオプションなら
                            if (option_dialog_state >= 1)
                            {
                                // もしも１なら
                                if (option_dialog_state == 1)
                                {
                                    // With the options dialog open, option_dialog_state is its
                                    // highlighted row from 1 to 5, and up from row 1 wraps to row
                                    // 5. Otherwise select_button_state is the main row: 0 opens
                                    // the record screen, 1 opens options and 2 exits.
                                    option_dialog_state = 5;
                                }
                                // もしも２－５なら
                                else if (2 <= option_dialog_state && option_dialog_state <= 5)
                                {
                                    option_dialog_state--;
                                }
                            } // もしもオプションなら終わり
                            // もしもスタートかオプションなら
                            else if (select_button_state == 1)
                            {
                                // On the main menu, up moves from row 2 to 1 and from 1 to 0. Row
                                // 0 does not wrap.
                                select_button_state = 0;
                            }
                            else if (select_button_state == 2)
                            {
                                select_button_state = 1;
                            }

                            // 次回の猶予時間を-0.05秒
                            if (up_key_next_effective == 0)
                            {
                                up_key_next_effective = 0.5f;
                            }
                            else
                            {
                                up_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり

                        up_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル上終わり
                    else
                    {
                        // そうでなかったら
                        up_key_pressing_time = 0;
                        up_key_next_effective = 0;

                    } // もしもカーソル上終わり

                    // もしもカーソル下
                    if (key.IsKeyDown(Keys.Down) || (gamepad.DPad.Down == ButtonState.Pressed || gamepad.ThumbSticks.Left.Y < -0.8))
                    {

                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (down_key_pressing_time >= down_key_next_effective)
                        {
                            // もしもオプションなら
                            if (option_dialog_state >= 1)
                            {
                                // もしも１－４なら
                                if (1 <= option_dialog_state && option_dialog_state <= 4)
                                {
                                    // Down stops at row 5 in the dialog and at row 2 on the main
                                    // menu, without wrapping.
                                    option_dialog_state++;
                                }
                            } // もしもオプションなら終わり
                              // もしもスタートかオプションなら
                            else if (select_button_state == 0)
                            {
                                select_button_state = 1;
                            }
                            else if (select_button_state == 1)
                            {
                                select_button_state = 2;
                            }

                            // 次回の猶予時間を-0.05秒
                            if (down_key_next_effective == 0)
                            {
                                down_key_next_effective = 0.5f;
                            }
                            else
                            {
                                down_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり
                        down_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル下終わり
                    else
                    {
                        // そうでなかったら
                        down_key_pressing_time = 0;
                        down_key_next_effective = 0;
                    } // もしもカーソル下終わり

                    // もしもカーソル左
                    if (key.IsKeyDown(Keys.Left) || (gamepad.DPad.Left == ButtonState.Pressed || gamepad.ThumbSticks.Left.X < -0.8))
                    {

                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (left_key_pressing_time >= left_key_next_effective)
                        {

                            // もしもオプション重力なら
                            if (option_dialog_state == 1)
                            {
                                // Left and right edit the option on the highlighted row. Row 1
                                // changes gravity_strength within 1 and 5, row 2 earth_endurance
                                // within 1 and 100, and row 3 another_world between 0 and 1.
                                // set_gravitation and set_present_world_record run when the dialog
                                // closes.
                                gravity_strength--;

                                if (gravity_strength < 1)
                                {
                                    gravity_strength = 1;
                                }
                            } // もしもオプション重力なら終わり

                            // もしもオプション破壊なら
                            if (option_dialog_state == 2)
                            {
                                // earth_endurance is the total_earth_damage at which play ends in
                                // state 3, so lower values make the earth break sooner.
                                earth_endurance--;

                                if (earth_endurance < 1)
                                {
                                    earth_endurance = 1;
                                }
                            } // もしもオプション破壊なら終わり

                            // もしもオプションクロスなら
                            if (option_dialog_state == 3)
                            {
                                another_world--;

                                if (another_world < 0)
                                {
                                    another_world = 0;
                                }
                            } // もしもオプションクロスなら終わり

                            // 次回の猶予時間を-0.05秒
                            if (left_key_next_effective == 0)
                            {
                                left_key_next_effective = 0.5f;
                            }
                            else
                            {
                                left_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり

                        left_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル左終わり
                    else
                    {
                        // そうでなかったら
                        left_key_pressing_time = 0;
                        left_key_next_effective = 0;

                    } // もしもカーソル左終わり

                    // もしもカーソル右
                    if (key.IsKeyDown(Keys.Right) || (gamepad.DPad.Right == ButtonState.Pressed || gamepad.ThumbSticks.Left.X > 0.8))
                    {

                        // もしもまだ反映する猶予時間がなくなっていたら
                        if (right_key_pressing_time >= right_key_next_effective)
                        {

                            // もしもオプション重力なら
                            if (option_dialog_state == 1)
                            {
                                gravity_strength++;

                                if (gravity_strength > 5)
                                {
                                    gravity_strength = 5;
                                }
                            } // もしもオプション重力なら終わり

                            // もしもオプション破壊なら
                            if (option_dialog_state == 2)
                            {
                                earth_endurance++;

                                if (earth_endurance > 100)
                                {
                                    earth_endurance = 100;
                                }
                            } // もしもオプション破壊なら終わり

                            // もしもオプションクロスなら
                            if (option_dialog_state == 3)
                            {
                                another_world++;

                                if (another_world > 1)
                                {
                                    another_world = 1;
                                }
                            } // もしもオプションクロスなら終わり

                            // 次回の猶予時間を-0.05秒
                            if (right_key_next_effective == 0)
                            {
                                right_key_next_effective = 0.5f;
                            }
                            else
                            {
                                right_key_next_effective += 0.05f;
                            }

                        } // もしもまだ反映する猶予時間がなくなっていたら終わり

                        right_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもカーソル右終わり
                    else
                    {
                        // そうでなかったら
                        right_key_pressing_time = 0;
                        right_key_next_effective = 0;

                    } // もしもカーソル右終わり

                    // もしも決定
                    if (key.IsKeyDown(Keys.Space) || (gamepad.Buttons.Start == ButtonState.Pressed || gamepad.Buttons.A == ButtonState.Pressed))
                    {
                        if (space_key_pressing_time == 0)
                        {
                            // もしもオプション中なら
                            if (option_dialog_state >= 1)
                            {
                                // もしも５なら
                                if (option_dialog_state == 5)
                                {
                                    // Confirm on row 5 closes the dialog, runs set_gravitation and
                                    // set_present_world_record, and saves when a device is
                                    // connected. Back does the same.
                                    option_dialog_state = 0;

                                    // 重力などを反映する
                                    set_gravitation();

                                    // 世界記録を反映する
                                    set_present_world_record();

                                    if (now_storage_device != null && now_storage_device.IsConnected)
                                    {
                                        SaveGameData(now_storage_device);
                                    }

                                } // もしも５なら
                                  // もしも４なら
                                else if (option_dialog_state == 4)
                                {
                                    // もしも保存先選択画面を開いてなかったら
                                    if (!Guide.IsVisible && !game_data_requested)
                                    {
                                        // Row 4 lets the player choose a storage device. The
                                        // current records are stored first and saved if a device
                                        // is already connected. Then the selector opens
                                        // asynchronously, and its result is collected at the end
                                        // of Update on a later frame.
                                        set_present_world_record();

                                        // もしも保存先が設定されていれば
                                        if (now_storage_device != null && now_storage_device.IsConnected)
                                        {
                                            SaveGameData(now_storage_device);
                                        }

                                        // The selector opens for the pad that claimed control.
                                        // Values other than 2, 3 or 4 fall back to player one.
                                        PlayerIndex now_player_index = PlayerIndex.One;
                                        if (controller_number == 2)
                                        {
                                            now_player_index = PlayerIndex.Two;
                                        }
                                        else if (controller_number == 3)
                                        {
                                            now_player_index = PlayerIndex.Three;
                                        }
                                        if (controller_number == 4)
                                        {
                                            now_player_index = PlayerIndex.Four;
                                        }

                                        // The flag is raised before the call. This stops a second
                                        // selector from opening while one is pending, and it makes
                                        // the end of Update start polling async_result.
                                        game_data_requested = true;

                                        // 保存先選択画面を開く
                                        try
                                        {
                                            // BeginShowStorageDeviceSelector returns at once. The
                                            // chosen device is fetched with
                                            // EndShowStorageDeviceSelector once the request
                                            // completes.
                                            async_result = Guide.BeginShowStorageDeviceSelector(now_player_index, null, null);
                                        }
                                        catch (Exception e)
                                        {
                                            Console.WriteLine("Cyretix caught exception.", e.GetType().ToString());
                                            Console.WriteLine(e.Message);
                                        }

                                    } // もしも保存先選択画面を開いてなかったら終わり

                                } // もしも４なら終わり
                            }
                            // もしもスタートかオプションなら
                            else if (select_button_state == 1)
                            {
                                // get_present_world_record runs before the dialog opens, the
                                // counterpart of the set call made when it closes.
                                get_present_world_record();
                                option_dialog_state = 1;
                            }
                            else if (select_button_state == 2)
                            {
                                // アプリケーションを終了する
                                this.Exit();
                            }
                            else
                            {
                                // Row 0 opens the record screen with the highlight on row 0.
                                // sub_select_state 999 makes a later right press land on the
                                // erase-all row.
                                scene_num = 210;

                                // The list opens scrolled to its top.
                                record_scroll = 0;
                                select_button_state = 0;
                                sub_select_state = 999;

                                // BGMを止める
                                milero_music001_cue.Stop(AudioStopOptions.AsAuthored);

                            }
                        }

                        space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしも決定終わり
                    else
                    {
                        // そうでなければ
                        space_key_pressing_time = 0;

                    } // もしも決定終わり

                    // もしも戻る
                    if (key.IsKeyDown(Keys.Back) || gamepad.Buttons.Back == ButtonState.Pressed)
                    {
                        if (back_key_pressing_time == 0)
                        {
                            // もしもオプション中なら
                            if (option_dialog_state >= 1)
                            {
                                option_dialog_state = 0;

                                // 重力などを反映する
                                set_gravitation();

                                // 世界記録を反映する
                                set_present_world_record();

                                if (now_storage_device != null && now_storage_device.IsConnected)
                                {
                                    SaveGameData(now_storage_device);
                                }
                            }
                            else
                            {
                                // Back with no dialog open returns to scene 50, where a controller
                                // is chosen again.
                                scene_num = 50;
                                select_button_state = 0;
                            }

                        }

                        back_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    }
                    else
                    {
                        back_key_pressing_time = 0;
                    }

                } // もしもスタート終わり
                  // もしもエンド
                else if (scene_num == 910)
                {
                    // もしも表示時間が17秒過ぎているなら
                    if (seeing_time > 17000)
                    {
                        // The ending lasts 17000 ms of rounded frame time, then returns to the
                        // start menu and stops its music.
                        scene_num = 100;

                        milero_music201_cue.Stop(AudioStopOptions.AsAuthored);

                    } // もしも表示時間が17秒過ぎているなら終わり
                    else
                    {
                        // seeing_time grows only while the ending is shown, and the last-stage
                        // clear resets it on entry.
                        this.seeing_time += (int)Math.Round(gameTime.ElapsedGameTime.TotalSeconds * 1000);
                    }
                } // もしもエンド終わり
                  // もしもＡＢＣコンエリ
                else if (scene_num == 50)
                {

                    // BGM を再開できそうなら
                    // もしも一時停止していなければ
                    if (!milero_music001_cue.IsPaused && !milero_music001_cue.IsPlaying)
                    {
                        milero_music001_cue = soundBank.GetCue("milero_music001");
                        milero_music001_cue.Play();
                    } // もしもBGM を再開できそうなら終わり

                    // もしもＡが押されたら
                    GamePadState gamepad_one = GamePad.GetState(PlayerIndex.One);
                    // All four pads are read so that any of them can claim control. The first to
                    // press Start or A becomes controller_number, and the keyboard's Space counts
                    // as pad one.
                    GamePadState gamepad_two = GamePad.GetState(PlayerIndex.Two);
                    GamePadState gamepad_three = GamePad.GetState(PlayerIndex.Three);
                    GamePadState gamepad_four = GamePad.GetState(PlayerIndex.Four);
                    if (key.IsKeyDown(Keys.Space) || gamepad_one.Buttons.Start == ButtonState.Pressed || gamepad_one.Buttons.A == ButtonState.Pressed)
                    {
                        if (space_key_pressing_time == 0)
                        {
                            // The shared space timer keeps the held button from also acting on the
                            // start menu on the next frame.
                            controller_number = 1;
                            scene_num = 100;
                        }

                        space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしもＡが押されたら終わり
                    else if (gamepad_two.Buttons.Start == ButtonState.Pressed || gamepad_two.Buttons.A == ButtonState.Pressed)
                    {
                        if (space_key_pressing_time == 0)
                        {
                            controller_number = 2;
                            scene_num = 100;
                        }

                        space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    }
                    else if (gamepad_three.Buttons.Start == ButtonState.Pressed || gamepad_three.Buttons.A == ButtonState.Pressed)
                    {
                        if (space_key_pressing_time == 0)
                        {
                            controller_number = 3;
                            scene_num = 100;
                        }

                        space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    }
                    else if (gamepad_four.Buttons.Start == ButtonState.Pressed || gamepad_four.Buttons.A == ButtonState.Pressed)
                    {
                        if (space_key_pressing_time == 0)
                        {
                            controller_number = 4;
                            scene_num = 100;
                        }

                        space_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    }
                    else
                    {
                        // そうでなければ
                        space_key_pressing_time = 0;

                    } // もしもＡが押されたら終わり

                    // もしもＡボタンでスタートシーンに移動したら
                    if (scene_num == 100)
                    {
                        // もしも保存先選択画面が開いてなかったら
                        if (!Guide.IsVisible && !game_data_requested)
                        {
                            // As soon as a pad claims control, the storage selector opens for that
                            // player, unless one is already shown or pending.
                            PlayerIndex now_player_index = PlayerIndex.One;
                            if (controller_number == 2)
                            {
                                now_player_index = PlayerIndex.Two;
                            }
                            else if (controller_number == 3)
                            {
                                now_player_index = PlayerIndex.Three;
                            }
                            if (controller_number == 4)
                            {
                                now_player_index = PlayerIndex.Four;
                            }

                            game_data_requested = true;

                            // 保存先選択画面を開く
                            try
                            {
                                async_result = Guide.BeginShowStorageDeviceSelector(now_player_index, null, null);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine("Cyretix caught exception.", e.GetType().ToString());
                                Console.WriteLine(e.Message);
                            }

                        } // もしも保存先選択画面が開いてなかったら終わり
                    } // もしもＡボタンでスタートシーンに移動したら終わり

                    // もしも戻る
                    if (key.IsKeyDown(Keys.Back) || gamepad.Buttons.Back == ButtonState.Pressed)
                    {
                        // もしも一件目なら
                        if (back_key_pressing_time == 0)
                        {
                            // アプリケーションを終了する
                            this.Exit();
                        } // もしも一件目なら終わり

                        // Back exits the game on the first frame it is held. The pad tested is the
                        // one chosen by controller_number, which is player one until a pad has
                        // claimed control.
                        back_key_pressing_time += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    } // もしも戻る終わり
                    else
                    {
                        back_key_pressing_time = 0;
                    } // もしも戻る終わり

                } // もしもＡＢＣコンエリ終わり

            } // もしも他のシーンだったら終わり

            // もしも保存先選択画面の処理が終わっていたら
            if (game_data_requested && async_result.IsCompleted)
            {
                // While a request is pending, the selector is polled every frame. The && keeps
                // async_result from being read when no request exists. Once the request completes,
                // the device is taken, the request cleared and the saved data loaded if the device
                // is connected.
                try
                {
                    // If EndShowStorageDeviceSelector throws, the assignment does not happen, and
                    // now_storage_device keeps its previous value.
                    now_storage_device = Guide.EndShowStorageDeviceSelector(async_result);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Cyretix caught exception.", e.GetType().ToString());
                    Console.WriteLine(e.Message);
                }
                // The flag is cleared even after an exception, so a failed selection does not
                // leave the request polled forever.
                game_data_requested = false;

                if (now_storage_device != null && now_storage_device.IsConnected)
                {
                    // Data is read only from a connected device. set_gravitation runs afterwards
                    // either way.
                    LoadGameData(now_storage_device);
                }

                // 重力などを反映する
                set_gravitation();

            }

            // base.Update lets the framework update its registered components, including the gamer
            // services component added in the constructor.
            base.Update(gameTime);
        }
    }
}
