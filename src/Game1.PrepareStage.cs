/*
 * Rebuilds the playfield for the stage chosen by now_stage_num from the per-stage data tables. It
 * sets the stage size, creates the bound balls with speeds scaled by gravity_strength, then builds
 * fresh goal hole, square wall, circle wall, black hole and white hole arrays. After that it
 * resets the per-stage counters, timers and record flags, measures the starting earth–moon gap and
 * stops the conversation cue. The gap is measured from the newly created balls, so that step must
 * come after the ball loop.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace UniversalGravitationW
{
    /// <summary>
    /// ゲーム処理クラス
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //
        // Methodゲーム開始時、ステージ変更後に使うメソッド。
        //
        public void prepare_stage()
        {
            //
            // ボール(丸い珠)をセットする。
            //
            stage_width = stage_data_width[now_stage_num]; // 各ステージに応じてゲーム内の横幅を変更する
            stage_height = stage_data_height[now_stage_num]; // 各ステージに応じてゲーム内の縦幅を変更する

            // Unlike the other object arrays, bound_ball is not reallocated here, so it must
            // already have at least this many slots; any slots past the count still hold balls
            // from an earlier stage.
            number_of_bound_ball = stage_data_num_of_bb[now_stage_num];

            for (int j = 0; j < number_of_bound_ball; j++)
            {
                bound_ball[j] = new BoundBall(stage_data_bb[now_stage_num][j].attribute, stage_data_bb[now_stage_num][j].center_x, stage_data_bb[now_stage_num][j].center_y, stage_data_bb[now_stage_num][j].size, stage_data_bb[now_stage_num][j].speed_x, stage_data_bb[now_stage_num][j].speed_y, stage_data_bb[now_stage_num][j].pre_cx, stage_data_bb[now_stage_num][j].pre_cy, stage_data_bb[now_stage_num][j].damage, stage_data_bb[now_stage_num][j].color_r, stage_data_bb[now_stage_num][j].color_g, stage_data_bb[now_stage_num][j].color_b);
                // Scales the stage's initial velocity by gravity level: 5 gives 1/2, 4 gives 3/8,
                // 3 gives 1/4, 2 gives 3/16 and 1 gives 1/8. Any other value leaves the stage
                // speed unchanged. For example, speed_x 8 at level 3 becomes 2.
                if (gravity_strength == 5)
                {
                    // The factors are written as double division on purpose, because integer 1 / 2
                    // would be 0 and would stop the ball.
                    bound_ball[j].speed_x *= 1.0 / 2;
                    bound_ball[j].speed_y *= 1.0 / 2;
                }
                else if (gravity_strength == 4)
                {
                    bound_ball[j].speed_x *= 3.0 / 8;
                    bound_ball[j].speed_y *= 3.0 / 8;
                }
                else if (gravity_strength == 3)
                {
                    bound_ball[j].speed_x *= 1.0 / 4;
                    bound_ball[j].speed_y *= 1.0 / 4;
                }
                else if (gravity_strength == 2)
                {
                    bound_ball[j].speed_x *= 3.0 / 16;
                    bound_ball[j].speed_y *= 3.0 / 16;
                }
                else if (gravity_strength == 1)
                {
                    bound_ball[j].speed_x *= 1.0 / 8;
                    bound_ball[j].speed_y *= 1.0 / 8;
                }
            }

            //
            // ゴールホールをセットする。
            //
            number_of_goal_hole = stage_data_num_of_gh[now_stage_num];
            // A new array per stage keeps its length equal to the count; a count of zero gives an
            // empty array and the loop is skipped.
            goal_hole = new GoalHole[number_of_goal_hole];
            for (int i = 0; i < number_of_goal_hole; i++)
            {
                goal_hole[i] = new GoalHole(stage_data_gh[now_stage_num][i].center_x, stage_data_gh[now_stage_num][i].center_y, stage_data_gh[now_stage_num][i].size);
            }

            //
            // 四角い壁をセットする。
            //                
            number_of_square_wall = stage_data_num_of_sw[now_stage_num];
            square_wall = new SquareWall[number_of_square_wall];
            for (int i = 0; i < number_of_square_wall; i++)
            {
                square_wall[i] = new SquareWall(stage_data_sw[now_stage_num][i].top_left_x, stage_data_sw[now_stage_num][i].top_left_y, stage_data_sw[now_stage_num][i].length_x, stage_data_sw[now_stage_num][i].length_y, stage_data_sw[now_stage_num][i].left_kind, stage_data_sw[now_stage_num][i].top_kind, stage_data_sw[now_stage_num][i].right_kind, stage_data_sw[now_stage_num][i].bottom_kind);
            }

            //
            // 円壁をセットする。
            //                
            number_of_circle_wall = stage_data_num_of_cw[now_stage_num];
            circle_wall = new CircleWall[number_of_circle_wall];
            for (int i = 0; i < number_of_circle_wall; i++)
            {
                circle_wall[i] = new CircleWall(stage_data_cw[now_stage_num][i].center_x, stage_data_cw[now_stage_num][i].center_y, stage_data_cw[now_stage_num][i].size);
            }

            //
            // ブラックホールをセットする。
            //
            number_of_black_hole = stage_data_num_of_bh[now_stage_num];
            black_hole = new BlackHole[number_of_black_hole];
            for (int i = 0; i < number_of_black_hole; i++)
            {
                black_hole[i] = new BlackHole(stage_data_bh[now_stage_num][i].center_x, stage_data_bh[now_stage_num][i].center_y, stage_data_bh[now_stage_num][i].size, stage_data_bh[now_stage_num][i].speed_x, stage_data_bh[now_stage_num][i].speed_y);
            }

            //
            // ホワイトホールをセットする。
            //
            number_of_white_hole = stage_data_num_of_wh[now_stage_num];
            white_hole = new WhiteHole[number_of_white_hole];
            for (int i = 0; i < number_of_white_hole; i++)
            {
                white_hole[i] = new WhiteHole(stage_data_wh[now_stage_num][i].center_x, stage_data_wh[now_stage_num][i].center_y, stage_data_wh[now_stage_num][i].size, stage_data_wh[now_stage_num][i].speed_x, stage_data_wh[now_stage_num][i].speed_y, stage_data_wh[now_stage_num][i].interval, stage_data_wh[now_stage_num][i].out_star_mini_size, stage_data_wh[now_stage_num][i].out_star_max_size, stage_data_wh[now_stage_num][i].count_time);
            }

            //
            // 新しいステージ用のゲームの初期化をする。
            //
            number_of_fire_animation = 0;
            number_of_goal_animation = 0;
            now_playing_time = -3000;
            total_earth_damage = 0;
            max_distance_earth_from_moon = 0.0;
            // Resets 999 entries, so previous_collide_time must have at least 999 elements or this
            // loop throws.
            for (int i = 0; i < 999; i++)
            {
                previous_collide_time[i] = 1000;
            }
            //
            // 最大の月と地球の距離計算
            //
            int num_earth = 0, num_moon = 0;
            // If several balls share an attribute, the last one wins. If none has attribute 0 or
            // 1, the index stays 0 and ball 0 is used, so the stage needs at least one ball.
            for(int i = 0; i < number_of_bound_ball; i++)
            {
                if(bound_ball[i].attribute == 0)
                {
                    num_earth = i;
                }
                if(bound_ball[i].attribute == 1)
                {
                    num_moon = i;
                }
            }
            // This is the gap between the two surfaces: centre distance minus both sizes. For
            // example, centres (0,0) and (30,40) are 50 apart, and sizes 10 and 5 leave 35.
            // Because the maximum was reset to 0.0 just above, overlapping balls give 0 rather
            // than a negative value.
            max_distance_earth_from_moon = Math.Max(max_distance_earth_from_moon, Math.Sqrt((bound_ball[num_earth].center_x - bound_ball[num_moon].center_x) * (bound_ball[num_earth].center_x - bound_ball[num_moon].center_x) + (bound_ball[num_earth].center_y - bound_ball[num_moon].center_y) * (bound_ball[num_earth].center_y - bound_ball[num_moon].center_y)) - bound_ball[num_earth].size - bound_ball[num_moon].size);
            
            // Clears the per-stage record flags, so a record set in the previous stage is not
            // carried into this one.
            got_minimum_challenge_num = false;
            got_minimum_clear_time = false;
            got_minimum_explosion_num = false;
            got_shortest_max_distance = false;
            save_failure = false;
            pressing_any_key = false;

            // ステージ開始時に会話のCueの音を消す(ゲームクリアor失敗時に前ステージの前半部分が再生されるため)
            if (milero_music101_cue.IsPaused)
            {
                // The cue is stopped from the paused state as well as the playing state, so a cue
                // paused in the previous stage cannot be resumed later.
                milero_music101_cue.Stop(AudioStopOptions.AsAuthored);
            }
            else if (milero_music101_cue.IsPlaying)
            {
                milero_music101_cue.Stop(AudioStopOptions.AsAuthored);
            }

            // Only on the first attempt (how_many_challenge == 1) at stage 0, 1 or 2 is
            // stage_state set to 2. In every other case stage_state is left as the caller set it.
            if (now_stage_num == 0 || now_stage_num == 1 || now_stage_num == 2)
            {
                if (how_many_challenge == 1)
                {
                    stage_state = 2;
                }
            }
        }
    }
}
