/*
 * Renders one frame for whichever screen scene_num selects: 310 draws a stage in play with its
 * side panel and overlays, 210 the stage chooser with the records table and delete dialogs, 100
 * the title menu with its options dialog, 910 a single ending picture, and 50 the press-start
 * screen. Each scene first draws its full-screen background in an opaque batch, then everything
 * else in a second, blended batch. The method reads fields that the rest of Game1 keeps current,
 * such as scroll offsets, ball and hole arrays, stage_state, selection and dialog states and the
 * per-stage record arrays. It assigns none of them, and it polls the keyboard and gamepads only to
 * decide what to show.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;

namespace UniversalGravitationW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Called by the framework once per frame. The screen is cleared, then at most one scene
        /// branch runs, chosen by an exact match on scene_num, and every path ends with the empty
        /// batch and base.Draw at the bottom.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // Light blue shows wherever no sprite covers the back buffer; for a scene_num that
            // matches no branch it is the whole screen.
            graphics.GraphicsDevice.Clear(Color.LightBlue);

            // Shared loop counters: i walks the object arrays and the stage rows, j only the goal
            // holes in the distance search.
            int i, j;

            // Stage in play. World objects are placed on screen by subtracting stage_hor_scroll
            // and stage_ver_scroll from their world coordinates, while the right-hand panel, the
            // status boxes and the overlay texts use fixed screen coordinates.
            if (scene_num == 310) // during game
            {
                // SpriteBlendMode.None writes the background texture without alpha blending, so
                // the tiles fully replace the clear colour; that is why the background gets a
                // batch of its own.
                spriteBatch.Begin(SpriteBlendMode.None);

                // The background repeats every 800 by 600. In C# the result of % keeps the sign of
                // the left operand, so a positive scroll gives a negative offset and a negative
                // scroll a positive one. Scroll 300 puts this tile at x = -300, covering -300 to
                // 500; scroll -300 puts it at x = 300, leaving 0 to 300 bare. The branches below
                // add the neighbouring tile on the bare side, and the diagonal tile when both axes
                // are off a tile edge.
                spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800), -(stage_ver_scroll % 600)), Color.White);
                // Negative horizontal scroll: the first tile starts right of the screen's left
                // edge, so a second tile goes 800 to its left. With scroll -300 that tile lands at
                // -500 and spans -500 to 300.
                if (stage_hor_scroll < 0)
                {
                    spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800) - 800, -(stage_ver_scroll % 600)), Color.White);
                    // When the vertical scroll is also nonzero, a gap opens above (negative
                    // scroll) or below (positive), so both the left neighbour and the first tile
                    // are repeated one row away, which fills the corner as well.
                    if (stage_ver_scroll < 0)
                    {
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800) - 800, -(stage_ver_scroll % 600) - 600), Color.White);
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800), -(stage_ver_scroll % 600) - 600), Color.White);
                    }
                    else if (stage_ver_scroll > 0)
                    {
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800) - 800, -(stage_ver_scroll % 600) + 600), Color.White);
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800), -(stage_ver_scroll % 600) + 600), Color.White);
                    }
                }
                else if (stage_hor_scroll > 0)
                {
                    // Positive horizontal scroll leaves a gap on the right, so the extra column
                    // goes 800 to the right; scroll 300 puts it at 500, spanning 500 to 1300, and
                    // the vertical cases mirror the ones above.
                    spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800) + 800, -(stage_ver_scroll % 600)), Color.White);
                    if (stage_ver_scroll < 0)
                    {
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800) + 800, -(stage_ver_scroll % 600) - 600), Color.White);
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800), -(stage_ver_scroll % 600) - 600), Color.White);
                    }
                    else if (stage_ver_scroll > 0)
                    {
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800) + 800, -(stage_ver_scroll % 600) + 600), Color.White);
                        spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800), -(stage_ver_scroll % 600) + 600), Color.White);
                    }
                }
                else if (stage_ver_scroll < 0)
                {
                    // Only the vertical scroll is nonzero here, so one extra tile above or below
                    // is enough. With both scrolls at zero the first tile alone covers the 800 by
                    // 600 area.
                    spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800), -(stage_ver_scroll % 600) - 600), Color.White);
                }
                else if (stage_ver_scroll > 0)
                {
                    spriteBatch.Draw(background_outer_space_image, new Vector2(-(stage_hor_scroll % 800), -(stage_ver_scroll % 600) + 600), Color.White);
                }
                // The opaque batch has to end before the next Begin, because one SpriteBatch
                // cannot be begun twice.
                spriteBatch.End();

                // The default Begin blends with alpha and draws sprites in the order of the calls,
                // so the layer depth values passed below do not decide overlap; whatever is drawn
                // later in this batch covers what came before.
                spriteBatch.Begin();

                // Holes are drawn around their center with a width and height of twice size, so
                // size acts as a radius. A hole at world (500, 300) with size 25 and scroll (100,
                // 0) covers screen x 375 to 425 and y 275 to 325. The origin is the texture's own
                // center, scaled with the rectangle, so the center lands on the rounded position.
                for (i = 0; i < number_of_goal_hole; i++) // goal hole
                {
                    spriteBatch.Draw(goal_hole_image, new Rectangle((int)Math.Round(goal_hole[i].center_x) - stage_hor_scroll, (int)Math.Round(goal_hole[i].center_y) - stage_ver_scroll, (int)Math.Round(goal_hole[i].size * 2), (int)Math.Round(goal_hole[i].size * 2)), null, Color.White, 0f, new Vector2(goal_hole_image.Width / 2, goal_hole_image.Height / 2), SpriteEffects.None, 0.9f);
                }
                // Black and white holes use the same center and radius placement as goal holes,
                // only with their own textures.
                for (i = 0; i < number_of_black_hole; i++) // black hole
                {
                    spriteBatch.Draw(black_hole_image, new Rectangle((int)Math.Round(black_hole[i].center_x) - stage_hor_scroll, (int)Math.Round(black_hole[i].center_y) - stage_ver_scroll, (int)Math.Round(black_hole[i].size * 2), (int)Math.Round(black_hole[i].size * 2)), null, Color.White, 0f, new Vector2(black_hole_image.Width / 2, black_hole_image.Height / 2), SpriteEffects.None, 0.9f);
                }
                for (i = 0; i < number_of_white_hole; i++) // white hole
                {
                    spriteBatch.Draw(white_hole_image, new Rectangle((int)Math.Round(white_hole[i].center_x) - stage_hor_scroll, (int)Math.Round(white_hole[i].center_y) - stage_ver_scroll, (int)Math.Round(white_hole[i].size * 2), (int)Math.Round(white_hole[i].size * 2)), null, Color.White, 0f, new Vector2(white_hole_image.Width / 2, white_hole_image.Height / 2), SpriteEffects.None, 0.9f);
                }

                // Goal animations use the same textures as balls, picked by attribute and color_r,
                // but at a position that slides between two points as number_after_goal grows.
                for (i = 0; i < number_of_goal_animation; i++) // goal animation
                {
                    // Texture choice: attribute 1 gives the moon, attribute 2 a star coloured by
                    // color_r, and every other attribute, 0 included, the earth image.
                    Texture2D goal_animation_image = earth_image_en;
                    if (goal_animation[i].attribute == 1) goal_animation_image = moon_image;
                    else if (goal_animation[i].attribute == 2)
                    {
                        goal_animation_image = star_gray_image;
                        // color_r 0 to 6 picks one of seven star colours; any other value keeps
                        // the gray texture set just above.
                        if (goal_animation[i].color_r == 0) goal_animation_image = star_blue_image;
                        else if (goal_animation[i].color_r == 1) goal_animation_image = star_brown_image;
                        else if (goal_animation[i].color_r == 2) goal_animation_image = star_gray_image;
                        else if (goal_animation[i].color_r == 3) goal_animation_image = star_green_image;
                        else if (goal_animation[i].color_r == 4) goal_animation_image = star_purple_image;
                        else if (goal_animation[i].color_r == 5) goal_animation_image = star_red_image;
                        else if (goal_animation[i].color_r == 6) goal_animation_image = star_yellow_image;
                    }
                    // The drawn center is a weighted mix: recognition point times (29 - n)/29 plus
                    // destination times n/29, with n = number_after_goal. At n = 0 it sits on the
                    // recognition point, at n = 29 on the destination. With recognition_x 100,
                    // destination_x 390 and n = 10, x is 1900/29 + 3900/29 = 200 before the scroll
                    // is subtracted.
                    spriteBatch.Draw(goal_animation_image, new Rectangle((int)Math.Round(goal_animation[i].recognition_x * (29 - goal_animation[i].number_after_goal) / 29 + goal_animation[i].destination_x * goal_animation[i].number_after_goal / 29) - stage_hor_scroll, (int)Math.Round(goal_animation[i].recognition_y * (29 - goal_animation[i].number_after_goal) / 29 + goal_animation[i].destination_y * goal_animation[i].number_after_goal / 29) - stage_ver_scroll, (int)Math.Round(goal_animation[i].size * 2), (int)Math.Round(goal_animation[i].size * 2)), null, Color.White, 0f, new Vector2(goal_animation_image.Width / 2, goal_animation_image.Height / 2), SpriteEffects.None, 0.8f);
                }

                // Balls follow the same texture rules as the goal animation and are drawn at their
                // current center with radius size.
                for (i = 0; i < number_of_bound_ball; i++) // stars
                {
                    Texture2D bound_ball_image = earth_image_en;
                    if (bound_ball[i].attribute == 1) bound_ball_image = moon_image;
                    else if (bound_ball[i].attribute == 2)
                    {
                        bound_ball_image = star_gray_image;
                        if (bound_ball[i].color_r == 0) bound_ball_image = star_blue_image;
                        else if (bound_ball[i].color_r == 1) bound_ball_image = star_brown_image;
                        else if (bound_ball[i].color_r == 2) bound_ball_image = star_gray_image;
                        else if (bound_ball[i].color_r == 3) bound_ball_image = star_green_image;
                        else if (bound_ball[i].color_r == 4) bound_ball_image = star_purple_image;
                        else if (bound_ball[i].color_r == 5) bound_ball_image = star_red_image;
                        else if (bound_ball[i].color_r == 6) bound_ball_image = star_yellow_image;
                    }
                    spriteBatch.Draw(bound_ball_image, new Rectangle((int)Math.Round(bound_ball[i].center_x) - stage_hor_scroll, (int)Math.Round(bound_ball[i].center_y) - stage_ver_scroll, (int)Math.Round(bound_ball[i].size * 2), (int)Math.Round(bound_ball[i].size * 2)), null, Color.White, 0f, new Vector2(bound_ball_image.Width / 2, bound_ball_image.Height / 2), SpriteEffects.None, 0.7f);
                }

                // A second pass over the balls writes the remaining endurance on each ball of
                // attribute 0; running it after the ball loop keeps the number on top of every
                // ball image.
                for (i = 0; i < number_of_bound_ball; i++) // endurance
                {
                    if (bound_ball[i].attribute == 0)
                    {
                        // Remaining endurance: endurance 5 with damage 2 shows 3, and it reads 0
                        // once damage equals endurance.
                        string earth_state_string = (earth_endurance - total_earth_damage).ToString();
                        // Half the measured text size is used as origin, which centers the number
                        // on the ball's center.
                        Vector2 center = Arial20.MeasureString(earth_state_string) / 2f;

                        Color earth_state_color = Color.Black;
                        // Colour steps: black by default, blue-violet once damage is more than
                        // half the endurance, brown when one or none is left. The brown test runs
                        // last and wins: with endurance 5, damage 3 gives blue-violet and damage
                        // 4, one left, gives brown.
                        if (total_earth_damage > earth_endurance / 2) earth_state_color = Color.BlueViolet;
                        if (earth_endurance - total_earth_damage <= 1) earth_state_color = Color.Brown;

                        // The position is rounded after the scroll is removed; since the scroll
                        // values are whole numbers this matches where the ball itself is drawn.
                        spriteBatch.DrawString(Arial20, earth_state_string, new Vector2((float)Math.Round(bound_ball[i].center_x - stage_hor_scroll), (float)Math.Round(bound_ball[i].center_y - stage_ver_scroll)), earth_state_color, 0f, center, 1.0f, SpriteEffects.None, 0.5f);
                    }
                }

                // Circle walls truncate with (int) casts instead of rounding, so a center at 120.7
                // is drawn at 120; otherwise they follow the hole placement.
                for (i = 0; i < number_of_circle_wall; i++) // circle wall
                {
                    spriteBatch.Draw(circle_wall_image, new Rectangle((int)(circle_wall[i].center_x) - stage_hor_scroll, (int)(circle_wall[i].center_y) - stage_ver_scroll, (int)(circle_wall[i].size * 2), (int)(circle_wall[i].size * 2)), null, Color.White, 0f, new Vector2(circle_wall_image.Width / 2, circle_wall_image.Height / 2), SpriteEffects.None, 0.4f);
                }
                // Square walls are stored by top-left corner and side lengths in whole units, so
                // they are drawn with a zero origin and no rounding.
                for (i = 0; i < number_of_square_wall; i++) // square wall
                {
                    spriteBatch.Draw(square_wall_image, new Rectangle(square_wall[i].top_left_x - stage_hor_scroll, square_wall[i].top_left_y - stage_ver_scroll, square_wall[i].length_x, square_wall[i].length_y), null, Color.White, 0f, new Vector2(0, 0), SpriteEffects.None, 0.4f);
                }

                for (i = 0; i < number_of_fire_animation; i++) // explosion
                {
                    // The explosion radius grows by two pixels per step of number_after_explosion,
                    // starting at 10: step 0 is 20 pixels across, step 5 is 40.
                    int radius = 10 + 2 * fire_animation[i].number_after_explosion;

                    spriteBatch.Draw(explosion_fire_image01, new Rectangle((int)Math.Round(fire_animation[i].center_x) - stage_hor_scroll, (int)Math.Round(fire_animation[i].center_y) - stage_ver_scroll, radius * 2, radius * 2), null, Color.White, 0f, new Vector2(explosion_fire_image01.Width / 2, explosion_fire_image01.Height / 2), SpriteEffects.None, 0.3f);
                }

                // Velocity arrows appear during the countdown, when now_playing_time is negative,
                // and while stage_state is 2, the state in which the Pause title is shown.
                if (now_playing_time < 0 || stage_state == 2) // Predict the orbit
                {
                    for (i = 0; i < number_of_bound_ball; i++)
                    {
                        // vel_length is the speed; the arrow's shaft is 40 pixels per unit of
                        // speed.
                        double vel_length = Math.Sqrt(bound_ball[i].speed_x * bound_ball[i].speed_x + bound_ball[i].speed_y * bound_ball[i].speed_y);
                        // Acos only returns 0 to pi, so when speed_y is negative the angle is
                        // mirrored to 2 pi minus it, covering the full circle. Speed (3, 4) gives
                        // length 5 and angle acos(0.6), about 0.93 rad, left unchanged because
                        // speed_y is positive.
                        double vel_angle = Math.Acos(bound_ball[i].speed_x / vel_length);
                        if (bound_ball[i].speed_y < 0) vel_angle = 2 * Math.PI - vel_angle;

                        // Speeds below 3 get a 2-pixel line instead of 3.
                        int thickness = 3;
                        if (vel_length < 3) thickness = 2;

                        // Shaft: the line texture is stretched to 40 times the speed and rotated
                        // by the velocity angle around its left middle, which sits on the ball
                        // center. For speed (3, 4) it is 200 pixels long and ends 120 right and
                        // 160 down of the center, since screen y grows downward like speed_y.
                        spriteBatch.Draw(moment_line_image, new Rectangle((int)Math.Round(bound_ball[i].center_x) - stage_hor_scroll, (int)Math.Round(bound_ball[i].center_y) - stage_ver_scroll, (int)Math.Round(40 * vel_length), thickness), null, Color.White, (float)vel_angle, new Vector2(0f, moment_line_image.Height / 2), SpriteEffects.None, 0.2f);
                        // Arrowhead: two half-length lines start at the shaft's tip, computed with
                        // the same cos and sin, and are turned 150 degrees either way from the
                        // shaft direction, so they point back toward the ball at 30 degrees to it;
                        // for speed (3, 4) each is 100 pixels long.
                        spriteBatch.Draw(moment_line_image, new Rectangle((int)Math.Round(bound_ball[i].center_x + 40 * vel_length * Math.Cos(vel_angle)) - stage_hor_scroll, (int)Math.Round(bound_ball[i].center_y + 40 * vel_length * Math.Sin(vel_angle)) - stage_ver_scroll, (int)Math.Round(40 * vel_length / 2), thickness), null, Color.White, (float)(vel_angle + Math.PI * 5 / 6), new Vector2(0f, moment_line_image.Height / 2), SpriteEffects.None, 0.2f);
                        spriteBatch.Draw(moment_line_image, new Rectangle((int)Math.Round(bound_ball[i].center_x + 40 * vel_length * Math.Cos(vel_angle)) - stage_hor_scroll, (int)Math.Round(bound_ball[i].center_y + 40 * vel_length * Math.Sin(vel_angle)) - stage_ver_scroll, (int)Math.Round(40 * vel_length / 2), thickness), null, Color.White, (float)(vel_angle - Math.PI * 5 / 6), new Vector2(0f, moment_line_image.Height / 2), SpriteEffects.None, 0.2f);
                    }
                }

                // Both indices default to 0, which is what the distance code uses when no ball has
                // the matching attribute.
                int earth_number = 0, moon_number = 0;
                bool earth_is_exist = false;
                // Each match overwrites the index, so with several balls of one attribute the last
                // one counts. If no ball has attribute 1 and ball 0 is the earth, the moon
                // distance compares the earth with itself and comes out negative, which blanks the
                // number.
                for (i = 0; i < number_of_bound_ball; i++)
                {
                    if (bound_ball[i].attribute == 0)
                    {
                        earth_number = i;
                        earth_is_exist = true;
                    }
                    if (bound_ball[i].attribute == 1)
                    {
                        moon_number = i;
                    }
                }
                // Gap between the surfaces rather than the centers, times 100 and rounded: centers
                // 150 apart with sizes 20 and 10 leave 120, shown as 12000. Touching or
                // overlapping bodies give zero or less.
                int distance_earth_moon = (int)Math.Round(100 * (Math.Sqrt((bound_ball[earth_number].center_x - bound_ball[moon_number].center_x) * (bound_ball[earth_number].center_x - bound_ball[moon_number].center_x) + (bound_ball[earth_number].center_y - bound_ball[moon_number].center_y) * (bound_ball[earth_number].center_y - bound_ball[moon_number].center_y)) - bound_ball[earth_number].size - bound_ball[moon_number].size));
                string distance_earth_moon_string = distance_earth_moon.ToString();
                // A negative distance leaves only the label, with an empty number after it.
                if (distance_earth_moon < 0) distance_earth_moon_string = "";
                string distance_earth_moon_display = "Distance to the moon : ";
                // The status boxes at bottom left are white rectangles at 40 percent opacity
                // behind dark green text.
                spriteBatch.Draw(stage_menu_back_image, new Rectangle(60, 503, 330, 20), new Color(new Vector4(1, 1, 1, 0.4f)));
                spriteBatch.DrawString(Arial15, distance_earth_moon_display + (distance_earth_moon_string).ToString(), new Vector2(62f, 500f), Color.DarkGreen, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.1f);

                // Start value for the minimum; with no goal holes it survives the loop and
                // 99999999 is what appears.
                int min_distance_goal = 99999999;
                for (j = 0; j < number_of_goal_hole; j++)
                {
                    // For each goal hole, the same surface gap as the moon distance, times 100 and
                    // rounded, keeping the smallest.
                    min_distance_goal = Math.Min(min_distance_goal, (int)Math.Round(100 * (Math.Sqrt((bound_ball[earth_number].center_x - goal_hole[j].center_x) * (bound_ball[earth_number].center_x - goal_hole[j].center_x) + (bound_ball[earth_number].center_y - goal_hole[j].center_y) * (bound_ball[earth_number].center_y - goal_hole[j].center_y)) - bound_ball[earth_number].size - goal_hole[j].size)));
                }
                // Clamped at zero, so an earth already overlapping a goal reads 0 instead of a
                // negative number.
                min_distance_goal = Math.Max(min_distance_goal, 0);
                string min_distance_goal_string = min_distance_goal.ToString();
                // Without any ball of attribute 0 the number is blanked, since it was measured
                // from ball 0.
                if (earth_is_exist == false) min_distance_goal_string = "";
                string min_distance_goal_display = "Distance to the goal : ";
                spriteBatch.Draw(stage_menu_back_image, new Rectangle(60, 525, 330, 20), new Color(new Vector4(1, 1, 1, 0.4f)));
                spriteBatch.DrawString(Arial15, min_distance_goal_display + (min_distance_goal_string).ToString(), new Vector2(62f, 522f), Color.DarkGreen, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.1f);

                // another_world == 1 adds an Another World tag to the right of the gravity box.
                if (another_world == 1) spriteBatch.DrawString(Arial15, "Another World", new Vector2(400f, 47f), Color.Plum, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.1f);

                // gravity_strength 5, 4, 2 and 1 have names; 3 and any other value read as Normal.
                // The options dialog on the title screen uses the same mapping.
                string now_gravity_strength_string = "Gravity : Normal";
                if (gravity_strength == 5) now_gravity_strength_string = "Gravity : Very Strong";
                else if (gravity_strength == 4) now_gravity_strength_string = "Gravity : Strong";
                else if (gravity_strength == 2) now_gravity_strength_string = "Gravity : Weak";
                else if (gravity_strength == 1) now_gravity_strength_string = "Gravity : Very Weak";

                spriteBatch.Draw(stage_menu_back_image, new Rectangle(60, 50, 230, 25), new Color(new Vector4(1, 1, 1, 0.4f)));
                spriteBatch.DrawString(Arial15, now_gravity_strength_string, new Vector2(62f, 47f), Color.DarkGreen, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.1f);

                // Half-transparent strip over the right 240 pixels of the 800-wide layout; every
                // stat and button below is placed on it.
                spriteBatch.Draw(stage_menu_back_image, new Rectangle(560, 0, 240, 600), new Color(new Vector4(1, 1, 1, 0.5f)));

                // now_stage_num is zero-based, so index 0 is labelled Stage 1; the origin is
                // rounded to whole pixels so the centered text lands on exact pixels.
                string stage_string = "Stage " + (now_stage_num + 1).ToString();
                Vector2 stage_center = Arial20.MeasureString(stage_string) / 2f;
                spriteBatch.DrawString(Arial20, stage_string, new Vector2(660f, 35f), Color.Blue, 0.0f, new Vector2((int)Math.Round(stage_center.X), (int)Math.Round(stage_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                // The current challenge count is followed by the stored best for this stage,
                // indexed by now_stage_num.
                string challenge_num_string = "Challenge: " + how_many_challenge;
                spriteBatch.DrawString(Arial15, challenge_num_string, new Vector2(565, 75f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                string min_challenge_display = "Best: " + minimum_challenge_num[now_stage_num];
                // 9999 in minimum_challenge_num is the value that reads No record.
                if (minimum_challenge_num[now_stage_num] == 9999) min_challenge_display = "Best: No record";
                spriteBatch.DrawString(Arial15, min_challenge_display, new Vector2(570, 95f), Color.Brown, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                // Play time is taken as whole milliseconds and split by division and remainder on
                // its absolute value: 83456 gives minute 1, second 23 and tenth 4, shown as
                // 01:23.4.
                string now_time_display = "Time: ";
                // Each part is padded to two digits by prefixing 0 when its string has one
                // character; the hour is padded too but only shown from one hour on.
                string now_time_hour = (Math.Abs(now_playing_time) / 1000 / 60 / 60).ToString(); if (now_time_hour.Length == 1) now_time_hour = "0" + now_time_hour;
                string now_time_minute = (Math.Abs(now_playing_time) / 1000 / 60 % 60).ToString(); if (now_time_minute.Length == 1) now_time_minute = "0" + now_time_minute;
                string now_time_second = (Math.Abs(now_playing_time) / 1000 % 60).ToString(); if (now_time_second.Length == 1) now_time_second = "0" + now_time_second;
                // Only the tenths digit of the millisecond remainder is kept: 456 becomes 4.
                string now_time_millisecond = (Math.Abs(now_playing_time) % 1000 / 100).ToString();
                string now_time_string = now_time_minute + ":" + now_time_second + "." + now_time_millisecond;
                // From 3600000 up the hour is prepended: 3723400 reads 01:02:03.4.
                if (Math.Abs(now_playing_time) / 1000 / 60 / 60 > 0) now_time_string = now_time_hour + ":" + now_time_minute + ":" + now_time_second + "." + now_time_millisecond;
                // During the countdown the time is negative; it is shown as the positive value
                // with a leading dash, so -2500 reads - 00:02.5.
                if (now_playing_time < 0) now_time_string = "- " + now_time_string;
                spriteBatch.DrawString(Arial15, now_time_display + (now_time_string).ToString(), new Vector2(565, 120f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                // The best clear time uses the same formatting steps on minimum_clear_time for
                // this stage.
                string min_time_string = "";
                string min_time_hour = (Math.Abs(minimum_clear_time[now_stage_num]) / 1000 / 60 / 60).ToString(); if (min_time_hour.Length == 1) min_time_hour = "0" + min_time_hour;
                string min_time_minute = (Math.Abs(minimum_clear_time[now_stage_num]) / 1000 / 60 % 60).ToString(); if (min_time_minute.Length == 1) min_time_minute = "0" + min_time_minute;
                string min_time_second = (Math.Abs(minimum_clear_time[now_stage_num]) / 1000 % 60).ToString(); if (min_time_second.Length == 1) min_time_second = "0" + min_time_second;
                string min_time_millisecond = (Math.Abs(minimum_clear_time[now_stage_num]) % 1000 / 100).ToString();
                min_time_string = min_time_minute + ":" + min_time_second + "." + min_time_millisecond;
                if (Math.Abs(minimum_clear_time[now_stage_num]) / 1000 / 60 / 60 > 0) min_time_string = min_time_hour + ":" + min_time_minute + ":" + min_time_second + "." + min_time_millisecond;
                if (minimum_clear_time[now_stage_num] < 0) min_time_string = "- " + min_time_string;
                // 99999999 is checked last, so it replaces any formatted text with No record.
                if (minimum_clear_time[now_stage_num] == 99999999) min_time_string = "No record";
                string min_time_display = "Best: ";
                spriteBatch.DrawString(Arial15, min_time_display + (min_time_string).ToString(), new Vector2(570, 140f), Color.Brown, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                // Damage and its best follow the pattern of the challenge count, with 9999 as the
                // no-record value in minimum_explosion_num.
                string damage_display = "Damage: " + total_earth_damage;
                spriteBatch.DrawString(Arial15, damage_display, new Vector2(565, 165f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                string min_damage_display = "Best: " + minimum_explosion_num[now_stage_num];
                if (minimum_explosion_num[now_stage_num] == 9999) min_damage_display = "Best: No record";
                spriteBatch.DrawString(Arial15, min_damage_display, new Vector2(570, 185f), Color.Brown, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                // max_distance_earth_from_moon is scaled by 100 and rounded, the same scale as the
                // live moon distance in the bottom box.
                string min_distance_display = "Distance: " + (int)Math.Round(max_distance_earth_from_moon * 100);
                spriteBatch.DrawString(Arial15, min_distance_display, new Vector2(565, 210f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                string max_distance_display = "Best: " + (int)Math.Round(shortest_max_distance[now_stage_num] * 100);
                // 99999999.9999 in shortest_max_distance is the value that reads No record.
                if (shortest_max_distance[now_stage_num] == 99999999.9999) max_distance_display = "Best: No record";
                spriteBatch.DrawString(Arial15, max_distance_display, new Vector2(570, 230f), Color.Brown, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                // One-pixel black rule between the record lines and the controls help.
                spriteBatch.Draw(square_black_image, new Rectangle(565, 255, 190, 1), null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);

                // The speed figure reflects buttons held at this moment: V or A doubles
                // key_pressing_acceleration, C or B halves it. Halving is tested second, so
                // holding both shows the half value.
                double now_key_pressing_acceleration = key_pressing_acceleration;
                KeyboardState key = Keyboard.GetState();
                GamePadState gamepad = GamePad.GetState(PlayerIndex.One);
                // controller_number 2 to 4 reads that pad; any other value falls back to player
                // one.
                if (controller_number == 2) gamepad = GamePad.GetState(PlayerIndex.Two);
                else if (controller_number == 3) gamepad = GamePad.GetState(PlayerIndex.Three);
                else if (controller_number == 4) gamepad = GamePad.GetState(PlayerIndex.Four);
                if (key.IsKeyDown(Keys.V) || gamepad.Buttons.A == ButtonState.Pressed) now_key_pressing_acceleration = key_pressing_acceleration * 2;
                if (key.IsKeyDown(Keys.C) || gamepad.Buttons.B == ButtonState.Pressed) now_key_pressing_acceleration = key_pressing_acceleration / 2;
                // Shown as the acceleration times 2000, rounded: 0.01 shows 20, then 40 while
                // doubled and 10 while halved.
                string speed_display = "Speed: " + (int)Math.Round(now_key_pressing_acceleration * 20 * 100);
                Vector2 speed_center = Arial15.MeasureString(speed_display) / 2f;
                spriteBatch.DrawString(Arial15, speed_display, new Vector2(660, 270f), Color.Black, 0.0f, new Vector2((int)Math.Round(speed_center.X), (int)Math.Round(speed_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                spriteBatch.DrawString(Arial15, "X:Up speed", new Vector2(565, 280f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Arial15, "Y:Down speed", new Vector2(565, 300f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Arial15, "A:Twice pressing", new Vector2(565, 320f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Arial15, "B:Half pressing", new Vector2(565, 340f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);
                // The Start help line names what Start will do: while stage_state is 2 it follows
                // select_button_state, 1 for Over again, 2 for Back to title and anything else for
                // Restart; outside that state it reads Pause.
                string operation_start_display="Start : Pause";
                if (stage_state==2 && select_button_state==1) operation_start_display="Start:Over again";
                else if (stage_state==2 && select_button_state==2) operation_start_display="Start:Back to title";
                else if (stage_state==2) operation_start_display="Start:Restart";
                spriteBatch.DrawString(Arial15, operation_start_display, new Vector2(565, 360f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.5f);

                // Second rule, closing the help block above the buttons.
                spriteBatch.Draw(square_black_image, new Rectangle(565, 383, 190, 1), null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);

                // Buttons use a centered texture origin, so each position is the button's center.
                // The shadow is the same size shifted 5 pixels right and down and drawn first, so
                // the button covers all but its lower-right edge.
                Vector2 pause_pos = new Vector2(660, 415);
                Rectangle pause_shadow_rect = new Rectangle((int)pause_pos.X + 5, (int)pause_pos.Y + 5, 160, 50);
                Rectangle pause_rect = new Rectangle((int)pause_pos.X, (int)pause_pos.Y, 160, 50);
                spriteBatch.Draw(button_shadow_gray_image01, pause_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                spriteBatch.Draw(button_green_image01, pause_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.9f);
                string pause_display = "Pause";
                // The top button reads Restart while stage_state is 2, matching the Start help
                // line.
                if (stage_state == 2) pause_display = "Restart";
                Vector2 pause_display_center = Arial20.MeasureString(pause_display) / 2f;
                spriteBatch.DrawString(Arial20, pause_display, pause_pos, Color.Black, 0f, new Vector2((int)Math.Round(pause_display_center.X), (int)Math.Round(pause_display_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 over_again_pos = new Vector2(660, 470);
                Vector2 back_to_title_pos = new Vector2(660, 525);
                // Over Again and Back to Title exist only while stage_state is 2, stacked 55
                // pixels apart under the top button.
                if (stage_state == 2)
                {
                    Rectangle over_again_shadow_rect = new Rectangle((int)over_again_pos.X + 5, (int)over_again_pos.Y + 5, 160, 50);
                    Rectangle over_again_rect = new Rectangle((int)over_again_pos.X, (int)over_again_pos.Y, 160, 50);
                    spriteBatch.Draw(button_shadow_gray_image01, over_again_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, over_again_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.9f);
                    string over_again_display = "Over Again";
                    Vector2 over_again_center = Arial15.MeasureString(over_again_display) / 2f;
                    spriteBatch.DrawString(Arial15, over_again_display, over_again_pos, Color.Black, 0f, new Vector2((int)Math.Round(over_again_center.X), (int)Math.Round(over_again_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                    Rectangle back_to_title_shadow_rect = new Rectangle((int)back_to_title_pos.X + 5, (int)back_to_title_pos.Y + 5, 160, 50);
                    Rectangle back_to_title_rect = new Rectangle((int)back_to_title_pos.X, (int)back_to_title_pos.Y, 160, 50);
                    spriteBatch.Draw(button_shadow_gray_image01, back_to_title_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, back_to_title_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.9f);
                    string back_to_title_display = "Back to Title";
                    Vector2 back_to_title_center = Arial15.MeasureString(back_to_title_display) / 2f;
                    spriteBatch.DrawString(Arial15, back_to_title_display, back_to_title_pos, Color.Black, 0f, new Vector2((int)Math.Round(back_to_title_center.X), (int)Math.Round(back_to_title_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                }

                // The orange frame marks the selected button. It is 20 pixels wider and taller
                // than the button and centered on the same point, leaving a 10-pixel border, and
                // it sits on the top button unless select_button_state is 1 or 2 while stage_state
                // is 2.
                Rectangle start_dest_rect = new Rectangle((int)pause_pos.X, (int)pause_pos.Y, 180, 70);
                if (stage_state == 2 && select_button_state == 1) start_dest_rect = new Rectangle((int)over_again_pos.X, (int)over_again_pos.Y, 180, 70);
                else if (stage_state == 2 && select_button_state == 2) start_dest_rect = new Rectangle((int)back_to_title_pos.X, (int)back_to_title_pos.Y, 180, 70);
                spriteBatch.Draw(frame_orange_image01, start_dest_rect, null, Color.White, 0f, new Vector2(frame_orange_image01.Width / 2, frame_orange_image01.Height / 2), SpriteEffects.None, 0.4f);
                // Triangles use a zero origin, so their rectangles give the top-left corner. They
                // hint where the selection can move: down from the top button, up and down from
                // Over Again, only up from Back to Title.
                if (stage_state == 2 && select_button_state == 1)
                {
                    Rectangle up_button = new Rectangle((int)over_again_pos.X - 10, (int)over_again_pos.Y - 50, 20, 17);
                    spriteBatch.Draw(triangle_to_up_image, up_button, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    Rectangle down_button = new Rectangle((int)over_again_pos.X - 10, (int)over_again_pos.Y + 30, 20, 17);
                    spriteBatch.Draw(triangle_to_down_image, down_button, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }
                else if (stage_state == 2 && select_button_state == 2)
                {
                    Rectangle up_button = new Rectangle((int)back_to_title_pos.X - 10, (int)back_to_title_pos.Y - 50, 20, 17);
                    spriteBatch.Draw(triangle_to_up_image, up_button, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }
                else if (stage_state == 2)
                {
                    Rectangle down_button = new Rectangle((int)pause_pos.X - 10, (int)pause_pos.Y + 30, 20, 17);
                    spriteBatch.Draw(triangle_to_down_image, down_button, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }

                // Countdown overlay while now_playing_time is negative. Large texts here and below
                // get a gray copy 5 pixels down and right, drawn first as a drop shadow.
                if (now_playing_time < 0)
                {
                    Vector2 stage_display_coodinate = new Vector2(310, 120);
                    string now_stage_num_display = "Stage " + (now_stage_num + 1).ToString();
                    Vector2 center_now_stage_num = Arial40.MeasureString(now_stage_num_display) / 2f;
                    spriteBatch.DrawString(Arial40, now_stage_num_display, new Vector2(stage_display_coodinate.X + 5, stage_display_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_now_stage_num.X), (int)Math.Round(center_now_stage_num.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    spriteBatch.DrawString(Arial40, now_stage_num_display, stage_display_coodinate, Color.Blue, 0.0f, new Vector2((int)Math.Round(center_now_stage_num.X), (int)Math.Round(center_now_stage_num.Y)), 1.0f, SpriteEffects.None, 0.1f);

                    Vector2 countdown_display_coordinate = new Vector2(310, 190);
                    // Seconds left, rounded up by adding 1 to the whole seconds: -2500 gives 2 + 1
                    // = 3, and anything from -999 to -1 gives 1.
                    string countdown_display = ((int)(Math.Abs(now_playing_time / 1000 % 60) + 1)).ToString() + " seconds to start";
                    // When the count is 1 the text switches to the singular second.
                    if ((int)(Math.Abs(now_playing_time / 1000 % 60) + 1) == 1) countdown_display = ((int)(Math.Abs(now_playing_time / 1000 % 60) + 1)).ToString() + " second to start";
                    Vector2 center_countdown_display = Arial30.MeasureString(countdown_display) / 2f;
                    spriteBatch.DrawString(Arial30, countdown_display, new Vector2(countdown_display_coordinate.X + 5, countdown_display_coordinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_countdown_display.X), (int)Math.Round(center_countdown_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    spriteBatch.DrawString(Arial30, countdown_display, countdown_display_coordinate, Color.Blue, 0.0f, new Vector2((int)Math.Round(center_countdown_display.X), (int)Math.Round(center_countdown_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                }

                // The failure text waits until time_after_burst reaches 1000 while stage_state is
                // 3.
                if (stage_state == 3 && time_after_burst >= 1000)
                {
                    Vector2 you_failed_coodinate = new Vector2(310, 190);
                    string you_failed_display = "You failed";
                    Vector2 center_you_failed_display = Arial40.MeasureString(you_failed_display) / 2f;
                    spriteBatch.DrawString(Arial40, you_failed_display, new Vector2(you_failed_coodinate.X + 5, you_failed_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_you_failed_display.X), (int)Math.Round(center_you_failed_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    spriteBatch.DrawString(Arial40, you_failed_display, you_failed_coodinate, Color.Blue, 0.0f, new Vector2((int)Math.Round(center_you_failed_display.X), (int)Math.Round(center_you_failed_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                }

                // Success overlay in stage_state 4 once time_after_clear reaches 1000. Each record
                // flag set elsewhere adds one gold line on its own fixed row, 40 pixels apart, so
                // several can show at once.
                if (stage_state == 4 && time_after_clear >= 1000)
                {
                    Vector2 you_succeeded_coodinate = new Vector2(310, 190);
                    string you_succeeded_display = "You succeeded!!";
                    Vector2 center_you_succeeded_display = Arial40.MeasureString(you_succeeded_display) / 2f;
                    spriteBatch.DrawString(Arial40, you_succeeded_display, new Vector2(you_succeeded_coodinate.X + 5, you_succeeded_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_you_succeeded_display.X), (int)Math.Round(center_you_succeeded_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    spriteBatch.DrawString(Arial40, you_succeeded_display, you_succeeded_coodinate, Color.Blue, 0.0f, new Vector2((int)Math.Round(center_you_succeeded_display.X), (int)Math.Round(center_you_succeeded_display.Y)), 1.0f, SpriteEffects.None, 0.1f);

                    if (got_minimum_challenge_num == true)
                    {
                        Vector2 great_coodinate = new Vector2(310, 270);
                        string great_display = "You broke the fewest Challenge record!!";
                        Vector2 center_great_display = Arial15.MeasureString(great_display) / 2f;
                        spriteBatch.DrawString(Arial15, great_display, new Vector2(great_coodinate.X + 5, great_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                        spriteBatch.DrawString(Arial15, great_display, great_coodinate, Color.Gold, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    }
                    if (got_minimum_clear_time == true)
                    {
                        Vector2 great_coodinate = new Vector2(310, 310);
                        string great_display = "You broke the fastest Time record!!";
                        Vector2 center_great_display = Arial15.MeasureString(great_display) / 2f;
                        spriteBatch.DrawString(Arial15, great_display, new Vector2(great_coodinate.X + 5, great_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                        spriteBatch.DrawString(Arial15, great_display, great_coodinate, Color.Gold, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    }
                    if (got_minimum_explosion_num == true)
                    {
                        Vector2 great_coodinate = new Vector2(310, 350);
                        string great_display = "You broke the fewest Damage record!!";
                        Vector2 center_great_display = Arial15.MeasureString(great_display) / 2f;
                        spriteBatch.DrawString(Arial15, great_display, new Vector2(great_coodinate.X + 5, great_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                        spriteBatch.DrawString(Arial15, great_display, great_coodinate, Color.Gold, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    }
                    if (got_shortest_max_distance == true)
                    {
                        Vector2 great_coodinate = new Vector2(310, 390);
                        string great_display = "You broke the shortest distance to the moon!!";
                        Vector2 center_great_display = Arial15.MeasureString(great_display) / 2f;
                        spriteBatch.DrawString(Arial15, great_display, new Vector2(great_coodinate.X + 5, great_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                        spriteBatch.DrawString(Arial15, great_display, great_coodinate, Color.Gold, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    }
                    // save_failure adds a coral note lower down that the records could not be
                    // saved.
                    if (save_failure == true)
                    {
                        Vector2 great_coodinate = new Vector2(310, 440);
                        string great_display = "(You can't save records)";
                        Vector2 center_great_display = Arial20.MeasureString(great_display) / 2f;
                        spriteBatch.DrawString(Arial20, great_display, new Vector2(great_coodinate.X + 5, great_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                        spriteBatch.DrawString(Arial20, great_display, great_coodinate, Color.Coral, 0.0f, new Vector2((int)Math.Round(center_great_display.X), (int)Math.Round(center_great_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    }
                }
                // Pause title, drawn in the middle of the play area while stage_state is 2.
                if (stage_state == 2)
                {
                    Vector2 pause_display_coodinate = new Vector2(310, 240);
                    string pause_title_display = "Pause";
                    Vector2 center_pause_display = Arial40.MeasureString(pause_title_display) / 2f;
                    spriteBatch.DrawString(Arial40, pause_title_display, new Vector2(pause_display_coodinate.X + 5, pause_display_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_pause_display.X), (int)Math.Round(center_pause_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                    spriteBatch.DrawString(Arial40, pause_title_display, pause_display_coodinate, Color.Coral, 0.0f, new Vector2((int)Math.Round(center_pause_display.X), (int)Math.Round(center_pause_display.Y)), 1.0f, SpriteEffects.None, 0.1f);
                }
                // Stage indices 0 to 2, labelled Stages 1 to 3, show a help dialog while
                // stage_state is 2. The purple box and its gray shadow 5 pixels down and right are
                // drawn first, and their height shrinks with the line count: 240 for eight lines,
                // 190 for six, 130 for four.
                if (now_stage_num == 0 && stage_state == 2)
                {
                    spriteBatch.Draw(dialog_shadow_gray_image, new Rectangle(55, 295, 520, 240), null, new Color(new Vector4(1, 1, 1, 0.3f)), 0, new Vector2(0f, 0f), SpriteEffects.None, 0.05f);
                    spriteBatch.Draw(dialog_back_purple_image, new Rectangle(50, 290, 520, 240), null, new Color(new Vector4(1, 1, 1, 0.5f)), 0, new Vector2(0f, 0f), SpriteEffects.None, 0.04f);

                    string operate_txt_1 = "You can move the earth with direction key";
                    string operate_txt_2 = "or left stick. If both the earth and the moon";
                    string operate_txt_3 = "are into goal area at the same time, you can";
                    string operate_txt_4 = "clear the stage. All stars have universal";
                    string operate_txt_5 = "gravitation. If the earth collide with other";
                    string operate_txt_6 = "stars, the earth is damaged. If the earth is";
                    string operate_txt_7 = "damaged over endurance, you fail to clear";
                    string operate_txt_8 = "the stage. Press start button to play.";

                    // Lines are placed by hand 25 pixels apart from y 305; adding one means moving
                    // the later lines and growing both rectangles.
                    spriteBatch.DrawString(Arial15, operate_txt_1, new Vector2(75f, 305f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_2, new Vector2(75f, 330f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_3, new Vector2(75f, 355f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_4, new Vector2(75f, 380f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_5, new Vector2(75f, 405f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_6, new Vector2(75f, 430f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_7, new Vector2(75f, 455f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_8, new Vector2(75f, 480f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                }
                else if (now_stage_num == 1 && stage_state == 2)
                {
                    spriteBatch.Draw(dialog_shadow_gray_image, new Rectangle(55, 295, 520, 190), null, new Color(new Vector4(1, 1, 1, 0.3f)), 0, new Vector2(0f, 0f), SpriteEffects.None, 0.05f);
                    spriteBatch.Draw(dialog_back_purple_image, new Rectangle(50, 290, 520, 190), null, new Color(new Vector4(1, 1, 1, 0.5f)), 0, new Vector2(0f, 0f), SpriteEffects.None, 0.04f);

                    string operate_txt_1 = "There are stages where there are some";
                    string operate_txt_2 = "black holes. A black hole attract all stars. If a";
                    string operate_txt_3 = "star touch a black hole, the star is swallowed";
                    string operate_txt_4 = "in the black hole. If the earth or the moon is";
                    string operate_txt_5 = "swallowed in black hole, you fail to clear the";
                    string operate_txt_6 = "stage. Press start button to play.";

                    spriteBatch.DrawString(Arial15, operate_txt_1, new Vector2(75f, 305f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_2, new Vector2(75f, 330f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_3, new Vector2(75f, 355f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_4, new Vector2(75f, 380f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_5, new Vector2(75f, 405f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_6, new Vector2(75f, 430f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                }
                else if (now_stage_num == 2 && stage_state == 2)
                {
                    spriteBatch.Draw(dialog_shadow_gray_image, new Rectangle(55, 295, 520, 130), null, new Color(new Vector4(1, 1, 1, 0.3f)), 0, new Vector2(0f, 0f), SpriteEffects.None, 0.05f);
                    spriteBatch.Draw(dialog_back_purple_image, new Rectangle(50, 290, 520, 130), null, new Color(new Vector4(1, 1, 1, 0.5f)), 0, new Vector2(0f, 0f), SpriteEffects.None, 0.04f);

                    string operate_txt_1 = "There are stages where there are some";
                    string operate_txt_2 = "white holes. A white hole repel all stars";
                    string operate_txt_3 = "(contrary to black hole). Some white hole";
                    string operate_txt_4 = "release stars. Press start button to play.";

                    spriteBatch.DrawString(Arial15, operate_txt_1, new Vector2(75f, 305f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_2, new Vector2(75f, 330f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_3, new Vector2(75f, 355f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                    spriteBatch.DrawString(Arial15, operate_txt_4, new Vector2(75f, 380f), Color.Black, 0.0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.03f);
                }

                // The pad chosen by controller_number is read again; when it is not connected a
                // large coral prompt naming that number is drawn. It comes last in the batch, so
                // nothing covers it.
                GamePadState chosen_gamepad = GamePad.GetState(PlayerIndex.One);
                if (controller_number == 2) chosen_gamepad = GamePad.GetState(PlayerIndex.Two);
                else if (controller_number == 3) chosen_gamepad = GamePad.GetState(PlayerIndex.Three);
                else if (controller_number == 4) chosen_gamepad = GamePad.GetState(PlayerIndex.Four);
                if (chosen_gamepad.IsConnected == false)
                {
                    Vector2 coodinate = new Vector2(400, 400);
                    string disconnect_display = "Connect Controller " + controller_number.ToString();
                    Vector2 center = Arial40.MeasureString(disconnect_display) / 2f;
                    spriteBatch.DrawString(Arial40, disconnect_display, new Vector2(coodinate.X + 5, coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                    spriteBatch.DrawString(Arial40, disconnect_display, coodinate, Color.Coral, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                }
                // Ends the blended batch; its sprites are submitted here.
                spriteBatch.End();
            }
            else if (scene_num == 210) // choose stage
            {
                // Stage chooser. The menu background is drawn opaque, 10 pixels left of the screen
                // edge.
                spriteBatch.Begin(SpriteBlendMode.None);
                spriteBatch.Draw(menu_background_image, new Vector2(-10f, 0f), Color.White);
                spriteBatch.End();

                spriteBatch.Begin();

                // Left column: a card centered at (140, 185) holding the Stage label and the
                // one-based stage number, with Start below it.
                Rectangle stage_back_rect = new Rectangle(140, 185, 140, 80);
                spriteBatch.Draw(choose_stage_back_image, stage_back_rect, null, Color.White, 0f, new Vector2(choose_stage_back_image.Width / 2, choose_stage_back_image.Height / 2), SpriteEffects.None, 0.4f);

                Vector2 stage_pos = new Vector2(140, 170);
                string stage_display = "Stage";
                Vector2 stage_center = Arial15.MeasureString(stage_display) / 2f;
                spriteBatch.DrawString(Arial15, stage_display, stage_pos, Color.Black, 0f, new Vector2((int)Math.Round(stage_center.X), (int)Math.Round(stage_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 stage_num_pos = new Vector2(140, 200);
                string stage_num_string = (now_stage_num + 1).ToString();
                Vector2 stage_num_center = Arial20.MeasureString(stage_num_string) / 2f;
                spriteBatch.DrawString(Arial20, stage_num_string, stage_num_pos, Color.Black, 0f, new Vector2((int)Math.Round(stage_num_center.X), (int)Math.Round(stage_num_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                Vector2 start_pos = new Vector2(140, 290);
                Rectangle start_shadow_rect = new Rectangle((int)start_pos.X + 5, (int)start_pos.Y + 5, 160, 60);
                // The Start shadow is 160 wide against a 140-wide button, so it shows on both
                // sides and not only at the lower right.
                Rectangle start_rect = new Rectangle((int)start_pos.X, (int)start_pos.Y, 140, 60);
                spriteBatch.Draw(button_shadow_gray_image01, start_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                spriteBatch.Draw(button_green_image01, start_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                string start_display = "Start";
                Vector2 start_center = Arial20.MeasureString(start_display) / 2f;
                spriteBatch.DrawString(Arial20, start_display, start_pos, Color.Black, 0f, new Vector2((int)Math.Round(start_center.X), (int)Math.Round(start_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                // The Another World tag sits above the stage card in magenta.
                if (another_world == 1)
                {
                    string another_world_display = "Another World";
                    Vector2 another_world_display_center = Arial15.MeasureString(another_world_display) / 2f;
                    spriteBatch.DrawString(Arial15, another_world_display, new Vector2(140, 60), Color.Magenta, 0f, new Vector2((int)Math.Round(another_world_display_center.X), (int)Math.Round(another_world_display_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                }

                // Guide.IsTrialMode comes from the gamer services; in a trial a two-line note
                // about the playable stages appears.
                if (Guide.IsTrialMode)
                {
                    string trial_txt_1 = "You can play 1 to 20";
                    Vector2 center_trial_txt_1 = Arial12.MeasureString(trial_txt_1) / 2f;
                    spriteBatch.DrawString(Arial12, trial_txt_1, new Vector2(140, 100), Color.Chocolate, 0f, new Vector2((int)Math.Round(center_trial_txt_1.X), (int)Math.Round(center_trial_txt_1.Y)), 1.0f, SpriteEffects.None, 0.5f);

                    string trial_txt_2 = "stages in trial mode.";
                    Vector2 center_trial_txt_2 = Arial12.MeasureString(trial_txt_2) / 2f;
                    spriteBatch.DrawString(Arial12, trial_txt_2, new Vector2(140, 120), Color.Chocolate, 0f, new Vector2((int)Math.Round(center_trial_txt_2.X), (int)Math.Round(center_trial_txt_2.Y)), 1.0f, SpriteEffects.None, 0.5f);
                }

                // Everything in the records area is shifted up by record_scroll, so the table
                // scrolls as a whole while the left column stays put.
                Vector2 record_pos = new Vector2(500, 70 - record_scroll);
                string record_display = "Records";
                Vector2 record_center = Arial20.MeasureString(record_display) / 2f;
                spriteBatch.DrawString(Arial20, record_display, record_pos, Color.Black, 0f, record_center, 1.0f, SpriteEffects.None, 0.5f);

                // The bulk Delete button sits left of the Records title on the same scrolled row.
                Vector2 delete_pos = new Vector2(380, 70 - record_scroll);
                Rectangle delete_shadow_rect = new Rectangle((int)delete_pos.X + 5, (int)delete_pos.Y + 5, 100, 40);
                Rectangle delete_rect = new Rectangle((int)delete_pos.X, (int)delete_pos.Y, 100, 40);
                spriteBatch.Draw(button_shadow_gray_image01, delete_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                spriteBatch.Draw(button_green_image01, delete_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                string delete_display = "Delete";
                Vector2 delete_center = Arial15.MeasureString(delete_display) / 2f;
                spriteBatch.DrawString(Arial15, delete_display, delete_pos, Color.Black, 0f, new Vector2((int)Math.Round(delete_center.X), (int)Math.Round(delete_center.Y)), 1.0f, SpriteEffects.None, 0.3f);

                // Column layout: each column's right edge is the previous edge plus a width,
                // giving number 346, challenge 440, time 540, damage 640 and distance 740. Headers
                // are centered half a width left of these edges and values are right-aligned 5
                // pixels inside them.
                float hor_start_coord = 310, ver_start_coord = 110;
                float num_width = 36, num_shadow = 94, challenge_width = 100, time_width = 100, damage_width = 100, distance_width = 100;
                float num_coord = hor_start_coord + num_width;
                float challenge_coord = num_coord + num_shadow;
                float time_coord = challenge_coord + challenge_width;
                float damage_coord = time_coord + time_width;
                float distance_coord = damage_coord + damage_width;
                string num_str_1 = "Fewest", num_str_2 = "challenge";
                string time_str_1 = "Fastest", time_str_2 = "clear time";
                string damage_str_1 = "Fewest", damage_str_2 = "damage";
                string distance_str_1 = "Shortest", distance_str_2 = "distance";
                // Header rule, 430 pixels from x 310 so it ends at the distance edge 740, placed
                // 19 pixels below ver_start_coord.
                spriteBatch.Draw(square_black_image, new Rectangle((int)hor_start_coord, (int)ver_start_coord + 22 - 3 - record_scroll, 430, 1), null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);

                // Two-line headers: the first words at ver_start_coord - 3, the second words 13
                // pixels lower, each centered over its column.
                Vector2 record_num_center = Arial12.MeasureString(num_str_1) / 2f;
                spriteBatch.DrawString(Arial12, num_str_1, new Vector2(challenge_coord - num_shadow / 2f, ver_start_coord - 3 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(record_num_center.X), (int)Math.Round(record_num_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 time_num_center = Arial12.MeasureString(time_str_1) / 2f;
                spriteBatch.DrawString(Arial12, time_str_1, new Vector2(time_coord - time_width / 2f, ver_start_coord - 3 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(time_num_center.X), (int)Math.Round(time_num_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 damage_num_center = Arial12.MeasureString(damage_str_1) / 2f;
                spriteBatch.DrawString(Arial12, damage_str_1, new Vector2(damage_coord - damage_width / 2f, ver_start_coord - 3 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(damage_num_center.X), (int)Math.Round(damage_num_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 distance_num_center = Arial12.MeasureString(distance_str_1) / 2f;
                spriteBatch.DrawString(Arial12, distance_str_1, new Vector2(distance_coord - distance_width / 2f, ver_start_coord - 3 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(distance_num_center.X), (int)Math.Round(distance_num_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                Vector2 challenge_center = Arial12.MeasureString(num_str_2) / 2f;
                spriteBatch.DrawString(Arial12, num_str_2, new Vector2(challenge_coord - num_shadow / 2f, ver_start_coord + 10 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(challenge_center.X), (int)Math.Round(challenge_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 time_center = Arial12.MeasureString(time_str_2) / 2f;
                spriteBatch.DrawString(Arial12, time_str_2, new Vector2(time_coord - time_width / 2f, ver_start_coord + 10 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(time_center.X), (int)Math.Round(time_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 damage_center = Arial12.MeasureString(damage_str_2) / 2f;
                spriteBatch.DrawString(Arial12, damage_str_2, new Vector2(damage_coord - damage_width / 2f, ver_start_coord + 10 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(damage_center.X), (int)Math.Round(damage_center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                Vector2 distance_center = Arial12.MeasureString(distance_str_2) / 2f;
                spriteBatch.DrawString(Arial12, distance_str_2, new Vector2(distance_coord - distance_width / 2f, ver_start_coord + 10 - record_scroll), Color.Black, 0.0f, new Vector2((int)Math.Round(distance_center.X), (int)Math.Round(distance_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                // One row per stage, 25 pixels apart starting 45 below ver_start_coord: row 0 at y
                // 155 and row 2 at 205 before record_scroll is subtracted.
                for (i = 0; i < the_number_of_stages; i++)
                {
                    // Each row gets a rule at its y minus 3, the same width as the header rule.
                    spriteBatch.Draw(square_black_image, new Rectangle((int)hor_start_coord, (int)ver_start_coord + 45 + 25 * i - 3 - record_scroll, 430, 1), null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);

                    string stage_num_display = (i + 1).ToString();
                    Vector2 num_strlen = Arial12.MeasureString(stage_num_display);
                    // Using the full measured size as origin puts the text's bottom-right corner
                    // on the given point, which right-aligns each value in its column and
                    // bottom-aligns it on the row's y.
                    spriteBatch.DrawString(Arial12, stage_num_display, new Vector2(num_coord - 5, ver_start_coord + 45 + 25 * i - record_scroll), Color.Black, 0.0f, num_strlen, 1.0f, SpriteEffects.None, 0.5f);

                    // Same no-record values as the in-game panel: 9999 for challenges and damage,
                    // 99999999 for time, 99999999.9999 for distance.
                    string min_times_display = (minimum_challenge_num[i]).ToString();
                    if (minimum_challenge_num[i] == 9999) min_times_display = "No record";
                    Vector2 challenge_strlen = Arial12.MeasureString(min_times_display);
                    spriteBatch.DrawString(Arial12, min_times_display, new Vector2(challenge_coord - 5, ver_start_coord + 45 + 25 * i - record_scroll), Color.Black, 0.0f, challenge_strlen, 1.0f, SpriteEffects.None, 0.5f);

                    string min_time_string = "";
                    // Here each part of the clear time is cast to int before formatting; the
                    // padding, hour and dash rules match the in-game panel.
                    string min_time_hour = ((int)(Math.Abs(minimum_clear_time[i]) / 1000 / 60 / 60)).ToString(); if (min_time_hour.Length == 1) min_time_hour = "0" + min_time_hour;
                    string min_time_minute = ((int)(Math.Abs(minimum_clear_time[i]) / 1000 / 60 % 60)).ToString(); if (min_time_minute.Length == 1) min_time_minute = "0" + min_time_minute;
                    string min_time_second = ((int)(Math.Abs(minimum_clear_time[i]) / 1000 % 60)).ToString(); if (min_time_second.Length == 1) min_time_second = "0" + min_time_second;
                    string min_time_millisecond = ((int)(Math.Abs(minimum_clear_time[i]) % 1000 / 100)).ToString();
                    min_time_string = min_time_minute + ":" + min_time_second + "." + min_time_millisecond;
                    if ((int)(Math.Abs(minimum_clear_time[i]) / 1000 / 60 / 60) > 0) min_time_string = min_time_hour + ":" + min_time_minute + ":" + min_time_second + "." + min_time_millisecond;
                    if (minimum_clear_time[i] < 0) min_time_string = "- " + min_time_string;
                    if (minimum_clear_time[i] == 99999999) min_time_string = "No record";
                    Vector2 time_strlen = Arial12.MeasureString(min_time_string);
                    spriteBatch.DrawString(Arial12, min_time_string, new Vector2(time_coord - 5, ver_start_coord + 45 + 25 * i - record_scroll), Color.Black, 0.0f, time_strlen, 1.0f, SpriteEffects.None, 0.5f);

                    string min_damage_display = (minimum_explosion_num[i]).ToString();
                    if (minimum_explosion_num[i] == 9999) min_damage_display = "No record";
                    Vector2 damage_strlen = Arial12.MeasureString(min_damage_display);
                    spriteBatch.DrawString(Arial12, min_damage_display, new Vector2(damage_coord - 5, ver_start_coord + 45 + 25 * i - record_scroll), Color.Black, 0.0f, damage_strlen, 1.0f, SpriteEffects.None, 0.5f);

                    // Distance is scaled by 100 and rounded, as on the in-game panel.
                    string max_dist_display = (int)Math.Round(shortest_max_distance[i] * 100) + "";
                    if (shortest_max_distance[i] == 99999999.9999) max_dist_display = "No record";
                    Vector2 distance_strlen = Arial12.MeasureString(max_dist_display);
                    spriteBatch.DrawString(Arial12, max_dist_display, new Vector2(distance_coord - 5, ver_start_coord + 45 + 25 * i - record_scroll), Color.Black, 0.0f, distance_strlen, 1.0f, SpriteEffects.None, 0.5f);

                    // Per-row Delete button, centered 35 pixels left of the table and 15 pixels
                    // above the row's y, that is at y 140 + 25 times the index before scrolling.
                    Vector2 record_delete_pos = new Vector2(hor_start_coord - 35, ver_start_coord + 30 + 25 * i - record_scroll);
                    Rectangle record_delete_shadow_rect = new Rectangle((int)record_delete_pos.X + 5, (int)record_delete_pos.Y + 5, 65, 25);
                    Rectangle record_delete_rect = new Rectangle((int)record_delete_pos.X, (int)record_delete_pos.Y, 65, 25);
                    spriteBatch.Draw(button_shadow_gray_image01, record_delete_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, record_delete_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                    string record_delete_display = "Delete";
                    Vector2 record_delete_center = Arial12.MeasureString(record_delete_display) / 2f;
                    spriteBatch.DrawString(Arial12, record_delete_display, record_delete_pos, Color.Black, 0f, new Vector2((int)Math.Round(record_delete_center.X), (int)Math.Round(record_delete_center.Y)), 1.0f, SpriteEffects.None, 0.3f);
                }
                // Bulk-delete dialog while delete_many_dialog_state is 1 or more: a 600 by 380 box
                // centered at (400, 300) with its shadow 10 pixels down and right, holding the
                // stage range, four item check boxes, OK and Cancel.
                if (delete_many_dialog_state >= 1)
                {
                    spriteBatch.Draw(dialog_shadow_gray_image, new Rectangle(410, 310, 600, 380), null, new Color(new Vector4(1, 1, 1, 0.7f)), 0, new Vector2(dialog_shadow_gray_image.Width / 2, dialog_shadow_gray_image.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(dialog_back_purple_image, new Rectangle(400, 300, 600, 380), null, new Color(new Vector4(1, 1, 1, 0.9f)), 0, new Vector2(dialog_back_purple_image.Width / 2, dialog_back_purple_image.Height / 2), SpriteEffects.None, 0.4f);

                    Vector2 many_delete_txt_pos = new Vector2(400, 150);
                    string many_delete_txt = "Choose the stages that you want to delete.";
                    Vector2 center_many_delete_txt = Arial15.MeasureString(many_delete_txt) / 2f;
                    spriteBatch.DrawString(Arial15, many_delete_txt, many_delete_txt_pos, Color.Black, 0f, new Vector2((int)Math.Round(center_many_delete_txt.X), (int)Math.Round(center_many_delete_txt.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Vector2 delete_start_pos = new Vector2(400, 180);
                    // delete_start and delete_end are zero-based stage indices, shown plus one.
                    string delete_start_num = (delete_start + 1).ToString();
                    Vector2 center_delete_start = Arial15.MeasureString(delete_start_num) / 2f;
                    spriteBatch.DrawString(Arial15, delete_start_num, delete_start_pos, Color.Black, 0f, new Vector2((int)Math.Round(center_delete_start.X), (int)Math.Round(center_delete_start.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Vector2 delete_to_pos = new Vector2(400, 210);
                    string delete_to_txt = "to";
                    Vector2 center_delete_to = Arial15.MeasureString(delete_to_txt) / 2f;
                    spriteBatch.DrawString(Arial15, delete_to_txt, delete_to_pos, Color.Black, 0f, new Vector2((int)Math.Round(center_delete_to.X), (int)Math.Round(center_delete_to.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Vector2 delete_end_pos = new Vector2(400, 240);
                    string delete_end_num = (delete_end + 1).ToString();
                    Vector2 center_delete_end = Arial15.MeasureString(delete_end_num) / 2f;
                    spriteBatch.DrawString(Arial15, delete_end_num, delete_end_pos, Color.Black, 0f, new Vector2((int)Math.Round(center_delete_end.X), (int)Math.Round(center_delete_end.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Vector2 many_delete_kind_pos = new Vector2(400, 270);
                    string many_delete_kind_txt = "Check the items that you want to delete.";
                    Vector2 center_many_delete_kind_txt = Arial15.MeasureString(many_delete_kind_txt) / 2f;
                    spriteBatch.DrawString(Arial15, many_delete_kind_txt, many_delete_kind_pos, Color.Black, 0f, new Vector2((int)Math.Round(center_many_delete_kind_txt.X), (int)Math.Round(center_many_delete_kind_txt.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    spriteBatch.DrawString(Arial15, "The fewest challenge", new Vector2(250, 285), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);
                    spriteBatch.DrawString(Arial15, "The fastest clear time", new Vector2(250, 315), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);
                    spriteBatch.DrawString(Arial15, "The fewest damage", new Vector2(250, 345), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);
                    spriteBatch.DrawString(Arial15, "The shortest distance to the moon", new Vector2(250, 375), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);

                    // Each check box is 16 pixels and its mark 12, both centered on the same point
                    // so the mark sits inside the box; the mark shows while the matching delete_
                    // flag is true. The single-stage dialog reads the same four flags.
                    spriteBatch.Draw(check_box_image, new Rectangle(240, 300, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_challenge) spriteBatch.Draw(check_mark_image, new Rectangle(240, 300, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);
                    
                    spriteBatch.Draw(check_box_image, new Rectangle(240, 330, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_time) spriteBatch.Draw(check_mark_image, new Rectangle(240, 330, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);
                    
                    spriteBatch.Draw(check_box_image, new Rectangle(240, 360, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_explosion) spriteBatch.Draw(check_mark_image, new Rectangle(240, 360, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);
                    
                    spriteBatch.Draw(check_box_image, new Rectangle(240, 390, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_distance) spriteBatch.Draw(check_mark_image, new Rectangle(240, 390, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);

                    // OK and Cancel sit 100 pixels apart under the check boxes.
                    Vector2 ok_pos = new Vector2(350, 440);
                    Rectangle ok_shadow_rect = new Rectangle((int)ok_pos.X + 5, (int)ok_pos.Y + 5, 100, 40);
                    Rectangle ok_rect = new Rectangle((int)ok_pos.X, (int)ok_pos.Y, 100, 40);
                    spriteBatch.Draw(button_shadow_gray_image01, ok_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, ok_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                    string ok_display = "OK";
                    Vector2 ok_center = Arial15.MeasureString(ok_display) / 2f;
                    spriteBatch.DrawString(Arial15, ok_display, ok_pos, Color.Black, 0f, new Vector2((int)Math.Round(ok_center.X), (int)Math.Round(ok_center.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Vector2 cancel_pos = new Vector2(450, 440);
                    Rectangle cancel_shadow_rect = new Rectangle((int)cancel_pos.X + 5, (int)cancel_pos.Y + 5, 100, 40);
                    Rectangle cancel_rect = new Rectangle((int)cancel_pos.X, (int)cancel_pos.Y, 100, 40);
                    spriteBatch.Draw(button_shadow_gray_image01, cancel_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, cancel_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                    string cancel_display = "Cancel";
                    Vector2 cancel_center = Arial15.MeasureString(cancel_display) / 2f;
                    spriteBatch.DrawString(Arial15, cancel_display, cancel_pos, Color.Black, 0f, new Vector2((int)Math.Round(cancel_center.X), (int)Math.Round(cancel_center.Y)), 1.0f, SpriteEffects.None, 0.3f);
                }
                // Single-stage delete dialog. It has no range rows, so its items sit 40 pixels
                // higher than in the bulk dialog.
                if (delete_one_dialog_state >= 1)
                {
                    spriteBatch.Draw(dialog_shadow_gray_image, new Rectangle(410, 310, 600, 300), null, new Color(new Vector4(1, 1, 1, 0.7f)), 0, new Vector2(dialog_shadow_gray_image.Width / 2, dialog_shadow_gray_image.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(dialog_back_purple_image, new Rectangle(400, 300, 600, 300), null, new Color(new Vector4(1, 1, 1, 0.9f)), 0, new Vector2(dialog_back_purple_image.Width / 2, dialog_back_purple_image.Height / 2), SpriteEffects.None, 0.4f);

                    Vector2 one_delete_txt_pos = new Vector2(400, 200);
                    // The stage comes from select_button_state minus 1000, shown one-based: 1004
                    // names stage 5.
                    string one_delete_txt = "The records of stage " + (select_button_state - 1000 + 1).ToString() + " will be deleted.";
                    Vector2 center_one_delete_txt = Arial15.MeasureString(one_delete_txt) / 2f;
                    spriteBatch.DrawString(Arial15, one_delete_txt, one_delete_txt_pos, Color.Black, 0f, new Vector2((int)Math.Round(center_one_delete_txt.X), (int)Math.Round(center_one_delete_txt.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Vector2 one_delete_kind_pos = new Vector2(400, 230);
                    string one_delete_kind_txt = "Check the items that you want to delete.";
                    Vector2 center_one_delete_kind_txt = Arial15.MeasureString(one_delete_kind_txt) / 2f;
                    spriteBatch.DrawString(Arial15, one_delete_kind_txt, one_delete_kind_pos, Color.Black, 0f, new Vector2((int)Math.Round(center_one_delete_kind_txt.X), (int)Math.Round(center_one_delete_kind_txt.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    spriteBatch.DrawString(Arial15, "The fewest challenge", new Vector2(250, 245), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);
                    spriteBatch.DrawString(Arial15, "The fastest clear time", new Vector2(250, 275), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);
                    spriteBatch.DrawString(Arial15, "The fewest damage", new Vector2(250, 305), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);
                    spriteBatch.DrawString(Arial15, "The shortest distance to the moon", new Vector2(250, 335), Color.Black, 0f, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.4f);

                    spriteBatch.Draw(check_box_image, new Rectangle(240, 260, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_challenge) spriteBatch.Draw(check_mark_image, new Rectangle(240, 260, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);

                    spriteBatch.Draw(check_box_image, new Rectangle(240, 290, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_time) spriteBatch.Draw(check_mark_image, new Rectangle(240, 290, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);

                    spriteBatch.Draw(check_box_image, new Rectangle(240, 320, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_explosion) spriteBatch.Draw(check_mark_image, new Rectangle(240, 320, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);

                    spriteBatch.Draw(check_box_image, new Rectangle(240, 350, 16, 16), null, Color.White, 0f, new Vector2(check_box_image.Width / 2, check_box_image.Height / 2), SpriteEffects.None, 0.4f);
                    if (delete_distance) spriteBatch.Draw(check_mark_image, new Rectangle(240, 350, 12, 12), null, Color.White, 0f, new Vector2(check_mark_image.Width / 2, check_mark_image.Height / 2), SpriteEffects.None, 0.4f);

                    Vector2 ok_pos = new Vector2(350, 400);
                    Rectangle ok_shadow_rect = new Rectangle((int)ok_pos.X + 5, (int)ok_pos.Y + 5, 100, 40);
                    Rectangle ok_rect = new Rectangle((int)ok_pos.X, (int)ok_pos.Y, 100, 40);
                    spriteBatch.Draw(button_shadow_gray_image01, ok_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, ok_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                    string ok_display = "OK";
                    Vector2 ok_center = Arial15.MeasureString(ok_display) / 2f;
                    spriteBatch.DrawString(Arial15, ok_display, ok_pos, Color.Black, 0f, new Vector2((int)Math.Round(ok_center.X), (int)Math.Round(ok_center.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Vector2 cancel_pos = new Vector2(450, 400);
                    Rectangle cancel_shadow_rect = new Rectangle((int)cancel_pos.X + 5, (int)cancel_pos.Y + 5, 100, 40);
                    Rectangle cancel_rect = new Rectangle((int)cancel_pos.X, (int)cancel_pos.Y, 100, 40);
                    spriteBatch.Draw(button_shadow_gray_image01, cancel_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, cancel_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                    string cancel_display = "Cancel";
                    Vector2 cancel_center = Arial15.MeasureString(cancel_display) / 2f;
                    spriteBatch.DrawString(Arial15, cancel_display, cancel_pos, Color.Black, 0f, new Vector2((int)Math.Round(cancel_center.X), (int)Math.Round(cancel_center.Y)), 1.0f, SpriteEffects.None, 0.3f);

                }
                // Placement of the orange selection frame. The bulk dialog takes priority over the
                // single dialog, both over the screen's own buttons, and with nothing matched the
                // frame stays on Start.
                Rectangle select_dest_rect = new Rectangle((int)start_pos.X, (int)start_pos.Y, 160, 80);
                if (delete_many_dialog_state >= 1)
                {
                    // Bulk-dialog states: 1 start number, 2 end number, 3 to 6 the four check box
                    // rows, 7 OK and 8 Cancel.
                    if (delete_many_dialog_state == 1)
                    {
                        select_dest_rect = new Rectangle(400, 180, 100, 30);
                    }
                    else if (delete_many_dialog_state == 2)
                    {
                        select_dest_rect = new Rectangle(400, 240, 100, 30);
                    }
                    else if (delete_many_dialog_state == 3)
                    {
                        // Check box rows get a 490-wide frame centered at x 445, spanning 200 to
                        // 690, enough for the box at 240 and the longest label starting at 250.
                        select_dest_rect = new Rectangle(445, 300, 490, 35);
                    }
                    else if (delete_many_dialog_state == 4)
                    {
                        select_dest_rect = new Rectangle(445, 330, 490, 35);
                    }
                    else if (delete_many_dialog_state == 5)
                    {
                        select_dest_rect = new Rectangle(445, 360, 490, 35);
                    }
                    else if (delete_many_dialog_state == 6)
                    {
                        select_dest_rect = new Rectangle(445, 390, 490, 35);
                    }
                    else if (delete_many_dialog_state == 7)
                    {
                        // The OK and Cancel frames are 10 pixels larger than the 100 by 40 buttons
                        // on the same centers.
                        select_dest_rect = new Rectangle(350, 440, 110, 50);
                    }
                    else if (delete_many_dialog_state == 8)
                    {
                        select_dest_rect = new Rectangle(450, 440, 110, 50);
                    }
                }
                else if (delete_one_dialog_state >= 1)
                {
                    // The single dialog uses states 3 to 8 with the same meanings, each frame 40
                    // pixels higher than in the bulk dialog.
                    if (delete_one_dialog_state == 3)
                    {
                        select_dest_rect = new Rectangle(445, 260, 490, 35);
                    }
                    else if (delete_one_dialog_state == 4)
                    {
                        select_dest_rect = new Rectangle(445, 290, 490, 35);
                    }
                    else if (delete_one_dialog_state == 5)
                    {
                        select_dest_rect = new Rectangle(445, 320, 490, 35);
                    }
                    else if (delete_one_dialog_state == 6)
                    {
                        select_dest_rect = new Rectangle(445, 350, 490, 35);
                    }
                    else if (delete_one_dialog_state == 7)
                    {
                        select_dest_rect = new Rectangle(350, 400, 110, 50);
                    }
                    else if (delete_one_dialog_state == 8)
                    {
                        select_dest_rect = new Rectangle(450, 400, 110, 50);
                    }
                }
                else if (select_button_state == 1)
                {
                    // select_button_state 1 frames the whole stage card, 160 by 120 around (140,
                    // 185).
                    select_dest_rect = new Rectangle((int)stage_num_pos.X, (int)stage_num_pos.Y - 15, 160, 120);
                }
                else if (select_button_state == 999)
                {
                    // 999 is the bulk Delete button; 1000 plus a row index is that row's Delete
                    // button, so 1000 up to 1000 + the_number_of_stages - 1 covers every row.
                    select_dest_rect = new Rectangle((int)delete_pos.X, (int)delete_pos.Y, 120, 60);
                }
                else if (select_button_state >= 1000 && select_button_state <= 1000 + the_number_of_stages - 1)
                {
                    // The row frame uses the same y formula as the row button, record_scroll
                    // included, so it scrolls with the table.
                    select_dest_rect = new Rectangle((int)(hor_start_coord - 35), (int)(ver_start_coord + 30 + 25 * (select_button_state - 1000) - record_scroll), 75, 30);
                }

                // The frame is drawn after the dialogs, so it shows on top of them.
                spriteBatch.Draw(frame_orange_image01, select_dest_rect, null, Color.White, 0f, new Vector2(frame_orange_image01.Width / 2, frame_orange_image01.Height / 2), SpriteEffects.None, 0.4f);

                // Arrow hints next to the current selection, chosen with the same priority as the
                // frame.
                if (delete_many_dialog_state >= 1)
                {
                    if (delete_many_dialog_state == 1)
                    {
                        Rectangle arrow_rect = new Rectangle(450-60, 180+13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        // On the start number, left shows from index 1 up.
                        if (delete_start >= 1)
                        {
                            arrow_rect = new Rectangle(450 - 90, 180 - 10, 17, 20);
                            spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                        // Right shows only while delete_start is below delete_end.
                        if (delete_start < delete_end)
                        {
                            arrow_rect = new Rectangle(450 - 60 + 33, 180 - 10, 17, 20);
                            spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                    }
                    else if (delete_many_dialog_state == 2)
                    {
                        Rectangle arrow_rect = new Rectangle(450 - 60, 240- 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(450 - 60, 240 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        // On the end number, left shows while delete_end is above delete_start.
                        if (delete_start < delete_end)
                        {
                            arrow_rect = new Rectangle(450 - 90, 240 - 10, 17, 20);
                            spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                        // Right shows while the end is below the last stage index: with 30 stages,
                        // index 28 still shows it and 29 does not.
                        if (delete_end <= the_number_of_stages - 2)
                        {
                            arrow_rect = new Rectangle(450 - 60 + 33, 240 - 10, 17, 20);
                            spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                    }
                    else if (delete_many_dialog_state == 3)
                    {
                        // Check box rows show up and down; OK further down shows up and right,
                        // Cancel up and left.
                        Rectangle arrow_rect = new Rectangle(500 - 110, 300 - 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(500 - 110, 300 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_many_dialog_state == 4)
                    {
                        Rectangle arrow_rect = new Rectangle(500 - 110, 330 - 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(500 - 110, 330 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_many_dialog_state == 5)
                    {
                        Rectangle arrow_rect = new Rectangle(500 - 110, 360 - 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(500 - 110, 360 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_many_dialog_state == 6)
                    {
                        Rectangle arrow_rect = new Rectangle(500 - 110, 390 - 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(500 - 110, 390 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_many_dialog_state == 7)
                    {
                        Rectangle arrow_rect = new Rectangle(350 - 10, 440 - 40, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(350 + 53, 440 - 10, 17, 20);
                        spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_many_dialog_state == 8)
                    {
                        Rectangle arrow_rect = new Rectangle(450 - 10, 440 - 40, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(450 - 70, 440 - 10, 17, 20);
                        spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                }
                else if (delete_one_dialog_state >= 1)
                {
                    // In the single dialog the first check box row, state 3, shows only a down
                    // arrow since it is the top item.
                    if (delete_one_dialog_state == 3)
                    {
                        Rectangle arrow_rect = new Rectangle(450 - 60, 260 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_one_dialog_state == 4)
                    {
                        Rectangle arrow_rect = new Rectangle(450 - 60, 290 - 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(450 - 60, 290 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_one_dialog_state == 5)
                    {
                        Rectangle arrow_rect = new Rectangle(500 - 110, 320 - 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(500 - 110, 320 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_one_dialog_state == 6)
                    {
                        Rectangle arrow_rect = new Rectangle(500 - 110, 350 - 30, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(500 - 110, 350 + 13, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_one_dialog_state == 7)
                    {
                        Rectangle arrow_rect = new Rectangle(350 - 10, 400 - 40, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(350 + 53, 400 - 10, 17, 20);
                        spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (delete_one_dialog_state == 8)
                    {
                        Rectangle arrow_rect = new Rectangle(450 - 10, 400 - 40, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle(450 - 70, 400 - 10, 17, 20);
                        spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                }
                else if (select_button_state == 1)
                {
                    // Stage selector hints: down always, left from stage index 1 up.
                    Rectangle arrow_rect = new Rectangle((int)stage_num_pos.X - 10, (int)stage_num_pos.Y + 40, 20, 17);
                    spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    if (now_stage_num >= 1)
                    {
                        arrow_rect = new Rectangle((int)stage_num_pos.X - 45, (int)stage_num_pos.Y - 10, 17, 20);
                        spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    // Right while now_stage_num is at most the second-to-last index.
                    if (now_stage_num <= the_number_of_stages - 2)
                    {
                        arrow_rect = new Rectangle((int)stage_num_pos.X + 28, (int)stage_num_pos.Y - 10, 17, 20);
                        spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                }
                else if (select_button_state == 999)
                {
                    // From the bulk Delete button the hints point down and left.
                    Rectangle arrow_rect = new Rectangle((int)delete_pos.X - 10, (int)delete_pos.Y + 25, 20, 17);
                    spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    arrow_rect = new Rectangle((int)delete_pos.X - 75, (int)delete_pos.Y - 10, 17, 20);
                    spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }
                else if (select_button_state >= 1000 && select_button_state <= 1000 + the_number_of_stages - 1)
                {
                    // Row buttons show up and left always; these triangles are smaller than
                    // elsewhere to fit the 25-pixel row pitch.
                    Rectangle arrow_rect = new Rectangle((int)(hor_start_coord - 35) - 7, (int)(ver_start_coord + 30 + 25 * (select_button_state - 1000) - 25 - record_scroll), 15, 13);
                    spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    arrow_rect = new Rectangle((int)(hor_start_coord - 35) - 47, (int)(ver_start_coord + 30 + 25 * (select_button_state - 1000) - 7 - record_scroll), 13, 15);
                    spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    // Down is shown on every row but the last.
                    if (select_button_state <= 1000 + the_number_of_stages-2)
                    {
                        arrow_rect = new Rectangle((int)(hor_start_coord - 35) - 7, (int)(ver_start_coord + 30 + 25 * (select_button_state - 1000) + 11 - record_scroll), 15, 13);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                }
                else
                {
                    // Any other select_button_state means Start is selected, with hints up and
                    // right.
                    Rectangle arrow_rect = new Rectangle((int)start_pos.X - 10, (int)start_pos.Y - 55, 20, 17);
                    spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    arrow_rect = new Rectangle((int)start_pos.X + 80, (int)start_pos.Y - 10, 17, 20);
                    spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }
                // Same disconnected-controller prompt as during play, drawn last in the batch.
                GamePadState chosen_gamepad = GamePad.GetState(PlayerIndex.One);
                if (controller_number == 2) chosen_gamepad = GamePad.GetState(PlayerIndex.Two);
                else if (controller_number == 3) chosen_gamepad = GamePad.GetState(PlayerIndex.Three);
                else if (controller_number == 4) chosen_gamepad = GamePad.GetState(PlayerIndex.Four);
                if (chosen_gamepad.IsConnected == false)
                {
                    Vector2 coodinate = new Vector2(400, 400);
                    string disconnect_display = "Connect Controller " + controller_number.ToString();
                    Vector2 center = Arial40.MeasureString(disconnect_display) / 2f;
                    spriteBatch.DrawString(Arial40, disconnect_display, new Vector2(coodinate.X + 5, coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                    spriteBatch.DrawString(Arial40, disconnect_display, coodinate, Color.Coral, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                }
                spriteBatch.End();
            }
            else if (scene_num == 100) // title screen
            {
                // Title screen: opaque title image, then three buttons centered on x 400 at y 350,
                // 420 and 490.
                spriteBatch.Begin(SpriteBlendMode.None);
                spriteBatch.Draw(title_background_image_en, new Vector2(0, 0), Color.White);
                spriteBatch.End();

                spriteBatch.Begin();
                // op_select_pos holds the Play button and play_pos the Options button; the frame
                // and arrow code below refers to them by these names.
                Vector2 op_select_pos = new Vector2(400, 350);
                Rectangle op_select_shadow_rect = new Rectangle((int)op_select_pos.X + 5, (int)op_select_pos.Y + 5, 200, 60);
                Rectangle op_select_rect = new Rectangle((int)op_select_pos.X, (int)op_select_pos.Y, 200, 60);
                spriteBatch.Draw(button_shadow_gray_image01, op_select_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                spriteBatch.Draw(button_green_image01, op_select_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                string op_select_display = "Play";
                Vector2 op_select_center = Arial20.MeasureString(op_select_display) / 2f;
                spriteBatch.DrawString(Arial20, op_select_display, op_select_pos, Color.Black, 0f, new Vector2((int)Math.Round(op_select_center.X), (int)Math.Round(op_select_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                Vector2 play_pos = new Vector2(400, 420);
                Rectangle play_shadow_rect = new Rectangle((int)play_pos.X + 5, (int)play_pos.Y + 5, 200, 60);
                Rectangle play_rect = new Rectangle((int)play_pos.X, (int)play_pos.Y, 200, 60);
                spriteBatch.Draw(button_shadow_gray_image01, play_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                spriteBatch.Draw(button_green_image01, play_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                string play_display = "Options";
                Vector2 play_center = Arial20.MeasureString(play_display) / 2f;
                spriteBatch.DrawString(Arial20, play_display, play_pos, Color.Black, 0f, new Vector2((int)Math.Round(play_center.X), (int)Math.Round(play_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                Vector2 exit_pos = new Vector2(400, 490);
                Rectangle exit_shadow_rect = new Rectangle((int)exit_pos.X + 5, (int)exit_pos.Y + 5, 200, 60);
                Rectangle exit_rect = new Rectangle((int)exit_pos.X, (int)exit_pos.Y, 200, 60);
                spriteBatch.Draw(button_shadow_gray_image01, exit_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                spriteBatch.Draw(button_green_image01, exit_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                string exit_display = "Exit";
                Vector2 exit_center = Arial20.MeasureString(exit_display) / 2f;
                spriteBatch.DrawString(Arial20, exit_display, exit_pos, Color.Black, 0f, new Vector2((int)Math.Round(exit_center.X), (int)Math.Round(exit_center.Y)), 1.0f, SpriteEffects.None, 0.5f);

                // Anchors for the options dialog rows: labels use them as top-left corners, while
                // the save and OK buttons use them as centers.
                Vector2 gravity_pos = new Vector2(120, 230);
                Vector2 earth_endurance_pos = new Vector2(120, 270);
                Vector2 world_pos = new Vector2(120, 310);
                Vector2 save_pos = new Vector2(250, 360);
                Vector2 op_ok_pos = new Vector2(400, 410);
                // Options dialog while option_dialog_state is 1 or more, in the same 600 by 300
                // box as the single delete dialog.
                if (option_dialog_state >= 1)
                {
                    spriteBatch.Draw(dialog_shadow_gray_image, new Rectangle(410, 310, 600, 300), null, new Color(new Vector4(1, 1, 1, 0.7f)), 0, new Vector2(dialog_shadow_gray_image.Width / 2, dialog_shadow_gray_image.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(dialog_back_purple_image, new Rectangle(400, 300, 600, 300), null, new Color(new Vector4(1, 1, 1, 0.9f)), 0, new Vector2(dialog_back_purple_image.Width / 2, dialog_back_purple_image.Height / 2), SpriteEffects.None, 0.4f);

                    Vector2 option_pos = new Vector2(400, 200);
                    string option_txt = "Options";
                    Vector2 center_option_txt = Arial20.MeasureString(option_txt) / 2f;
                    spriteBatch.DrawString(Arial20, option_txt, option_pos, Color.Black, 0, center_option_txt, 1.0f, SpriteEffects.None, 0.3f);
                    // Same gravity names as the in-game box, with spaces before the value to leave
                    // room for the arrows.
                    string now_gravity_strength_string = "Gravity Strength :   Normal";
                    if (gravity_strength == 5) now_gravity_strength_string = "Gravity Strength :   Very Strong";
                    else if (gravity_strength == 4) now_gravity_strength_string = "Gravity Strength :   Strong";
                    else if (gravity_strength == 2) now_gravity_strength_string = "Gravity Strength :   Weak";
                    else if (gravity_strength == 1) now_gravity_strength_string = "Gravity Strength :   Very Weak";
                    spriteBatch.DrawString(Arial15, now_gravity_strength_string, gravity_pos, Color.Black, 0, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.3f);
                    // Blue text beside each row gives a reference setting: Normal gravity,
                    // endurance 5 and Normal World.
                    spriteBatch.DrawString(Arial15, "(Original : Normal)", new Vector2(480, gravity_pos.Y), Color.Blue, 0, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.3f);

                    // The label is padded with spaces so the separately drawn number fits after
                    // it.
                    string earth_endurance_display = "Earth Endurance :        ";
                    spriteBatch.DrawString(Arial15, earth_endurance_display, earth_endurance_pos, Color.Black, 0, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.3f);
                    spriteBatch.DrawString(Arial15, "(Original : 5)", new Vector2(405, earth_endurance_pos.Y), Color.Blue, 0, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.3f);
                    string earth_endurance_num_str = earth_endurance.ToString();
                    Vector2 center_earth_endurance_num = Arial15.MeasureString(earth_endurance_num_str) / 2f;
                    // The number is centered 233 pixels right of the label start, at (353, 285),
                    // between the left arrow at +195 and the right arrow at +255.
                    spriteBatch.DrawString(Arial15, earth_endurance_num_str, new Vector2(earth_endurance_pos.X + 233, earth_endurance_pos.Y + 15), Color.Black, 0, new Vector2((int)Math.Round(center_earth_endurance_num.X), (int)Math.Round(center_earth_endurance_num.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    string world_display = "World :   Normal World";
                    // another_world 1 reads Another World; every other value reads Normal World.
                    if (another_world == 1) world_display = "World :   Another World";
                    spriteBatch.DrawString(Arial15, world_display, world_pos, Color.Black, 0, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.3f);
                    spriteBatch.DrawString(Arial15, "(Original : Normal World)", new Vector2(405, world_pos.Y), Color.Blue, 0, new Vector2(0f, 0f), 1.0f, SpriteEffects.None, 0.3f);

                    Rectangle save_shadow_rect = new Rectangle((int)save_pos.X + 5, (int)save_pos.Y + 5, 270, 40);
                    Rectangle save_rect = new Rectangle((int)save_pos.X, (int)save_pos.Y, 270, 40);
                    spriteBatch.Draw(button_shadow_gray_image01, save_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, save_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                    string save_display = "Change Save Position";
                    Vector2 save_center = Arial15.MeasureString(save_display) / 2f;
                    spriteBatch.DrawString(Arial15, save_display, save_pos, Color.Black, 0f, new Vector2((int)Math.Round(save_center.X), (int)Math.Round(save_center.Y)), 1.0f, SpriteEffects.None, 0.3f);

                    Rectangle op_ok_shadow_rect = new Rectangle((int)op_ok_pos.X + 5, (int)op_ok_pos.Y + 5, 100, 40);
                    Rectangle op_ok_rect = new Rectangle((int)op_ok_pos.X, (int)op_ok_pos.Y, 100, 40);
                    spriteBatch.Draw(button_shadow_gray_image01, op_ok_shadow_rect, null, new Color(new Vector4(1, 1, 1, 0.8f)), 0f, new Vector2(button_shadow_gray_image01.Width / 2, button_shadow_gray_image01.Height / 2), SpriteEffects.None, 0.4f);
                    spriteBatch.Draw(button_green_image01, op_ok_rect, null, Color.White, 0f, new Vector2(button_green_image01.Width / 2, button_green_image01.Height / 2), SpriteEffects.None, 0.4f);
                    string op_ok_display = "OK";
                    Vector2 op_ok_center = Arial15.MeasureString(op_ok_display) / 2f;
                    spriteBatch.DrawString(Arial15, op_ok_display, op_ok_pos, Color.Black, 0f, new Vector2((int)Math.Round(op_ok_center.X), (int)Math.Round(op_ok_center.Y)), 1.0f, SpriteEffects.None, 0.3f);
                }
                // Frame priority: an open options dialog first, with states 1 gravity, 2
                // endurance, 3 world, 4 save and 5 OK; then select_button_state 1 for Options and
                // 2 for Exit; otherwise Play.
                Rectangle select_dest_rect = new Rectangle((int)op_select_pos.X, (int)op_select_pos.Y, 220, 80);
                if (option_dialog_state >= 1)
                {
                    if (option_dialog_state == 1)
                    {
                        // Row frames are offset from the label anchor to sit over label and value:
                        // the gravity frame is 390 wide and centered at (295, 243).
                        select_dest_rect = new Rectangle((int)gravity_pos.X + 175, (int)gravity_pos.Y + 13, 390, 40);
                    }
                    else if (option_dialog_state == 2)
                    {
                        select_dest_rect = new Rectangle((int)earth_endurance_pos.X + 135, (int)earth_endurance_pos.Y + 13, 310, 40);
                    }
                    else if (option_dialog_state == 3)
                    {
                        select_dest_rect = new Rectangle((int)world_pos.X + 135, (int)world_pos.Y + 13, 310, 40);
                    }
                    else if (option_dialog_state == 4)
                    {
                        // The save and OK frames are 20 pixels larger than their buttons on the
                        // same centers.
                        select_dest_rect = new Rectangle((int)save_pos.X, (int)save_pos.Y, 290, 60);
                    }
                    else if (option_dialog_state == 5)
                    {
                        select_dest_rect = new Rectangle((int)op_ok_pos.X, (int)op_ok_pos.Y, 120, 60);
                    }
                }
                else if (select_button_state == 1)
                {
                    select_dest_rect = new Rectangle((int)play_pos.X, (int)play_pos.Y, 220, 80);
                }
                else if (select_button_state == 2)
                {
                    select_dest_rect = new Rectangle((int)exit_pos.X, (int)exit_pos.Y, 220, 80);
                }
                spriteBatch.Draw(frame_orange_image01, select_dest_rect, null, Color.White, 0f, new Vector2(frame_orange_image01.Width / 2, frame_orange_image01.Height / 2), SpriteEffects.None, 0.4f);

                if (option_dialog_state >= 1)
                {
                    if (option_dialog_state == 1)
                    {
                        Rectangle arrow_rect = new Rectangle((int)gravity_pos.X + 130, (int)gravity_pos.Y + 33, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        // Gravity shows left from 2 up and right up to 4, matching the five named
                        // strengths 1 to 5.
                        if (gravity_strength >= 2)
                        {
                            arrow_rect = new Rectangle((int)gravity_pos.X + 190, (int)gravity_pos.Y + 3, 17, 20);
                            spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                        if (gravity_strength <= 4)
                        {
                            arrow_rect = new Rectangle((int)gravity_pos.X +330, (int)gravity_pos.Y + 3, 17, 20);
                            spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                    }
                    else if (option_dialog_state == 2)
                    {
                        Rectangle arrow_rect = new Rectangle((int)earth_endurance_pos.X + 130, (int)earth_endurance_pos.Y - 24, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle((int)earth_endurance_pos.X + 130, (int)earth_endurance_pos.Y + 33, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        // Endurance shows left from 2 up.
                        if (earth_endurance >= 2)
                        {
                            arrow_rect = new Rectangle((int)earth_endurance_pos.X + 195, (int)earth_endurance_pos.Y + 3, 17, 20);
                            spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                        // Right shows while endurance is 100 or less.
                        if (earth_endurance <= 100)
                        {
                            arrow_rect = new Rectangle((int)earth_endurance_pos.X + 255, (int)earth_endurance_pos.Y + 3, 17, 20);
                            spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                    }
                    else if (option_dialog_state == 3)
                    {
                        Rectangle arrow_rect = new Rectangle((int)world_pos.X + 130, (int)world_pos.Y - 24, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle((int)world_pos.X + 130, (int)world_pos.Y + 33, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        // World has two values, so only one side arrow shows: left in Another
                        // World, right in Normal World.
                        if (another_world >= 1)
                        {
                            arrow_rect = new Rectangle((int)world_pos.X + 80, (int)world_pos.Y + 3, 17, 20);
                            spriteBatch.Draw(triangle_to_left_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                        if (another_world <= 0)
                        {
                            arrow_rect = new Rectangle((int)world_pos.X + 250, (int)world_pos.Y + 3, 17, 20);
                            spriteBatch.Draw(triangle_to_right_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        }
                    }
                    else if (option_dialog_state == 4)
                    {
                        // Save button: up and down.
                        Rectangle arrow_rect = new Rectangle((int)save_pos.X - 10, (int)save_pos.Y - 45, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                        arrow_rect = new Rectangle((int)save_pos.X - 10, (int)save_pos.Y + 28, 20, 17);
                        spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                    else if (option_dialog_state == 5)
                    {
                        // OK is the last row, so only up.
                        Rectangle arrow_rect = new Rectangle((int)op_ok_pos.X - 10, (int)op_ok_pos.Y - 45, 20, 17);
                        spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    }
                }
                else if (select_button_state == 1)
                {
                    // Main menu hints: Options up and down, Exit only up, Play only down.
                    Rectangle arrow_rect = new Rectangle((int)play_pos.X - 10, (int)play_pos.Y - 55, 20, 17);
                    spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                    arrow_rect = new Rectangle((int)play_pos.X - 10, (int)play_pos.Y + 35, 20, 17);
                    spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }
                else if (select_button_state == 2)
                {
                    Rectangle arrow_rect = new Rectangle((int)exit_pos.X - 10, (int)exit_pos.Y - 55, 20, 17);
                    spriteBatch.Draw(triangle_to_up_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }
                else
                {
                    Rectangle arrow_rect = new Rectangle((int)op_select_pos.X - 10, (int)op_select_pos.Y + 35, 20, 17);
                    spriteBatch.Draw(triangle_to_down_image, arrow_rect, null, Color.White, 0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);
                }
                // Same disconnected-controller prompt, drawn last in the batch.
                GamePadState chosen_gamepad = GamePad.GetState(PlayerIndex.One);
                if (controller_number == 2) chosen_gamepad = GamePad.GetState(PlayerIndex.Two);
                else if (controller_number == 3) chosen_gamepad = GamePad.GetState(PlayerIndex.Three);
                else if (controller_number == 4) chosen_gamepad = GamePad.GetState(PlayerIndex.Four);
                if (chosen_gamepad.IsConnected == false)
                {
                    Vector2 coodinate = new Vector2(400, 400);
                    string disconnect_display = "Connect Controller " + controller_number.ToString();
                    Vector2 center = Arial40.MeasureString(disconnect_display) / 2f;
                    spriteBatch.DrawString(Arial40, disconnect_display, new Vector2(coodinate.X + 5, coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                    spriteBatch.DrawString(Arial40, disconnect_display, coodinate, Color.Coral, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                }
                spriteBatch.End();
            }
            else if (scene_num==910) // the end of the last stage
            {
                // Ending picture after the last stage, drawn opaque with nothing on top.
                spriteBatch.Begin(SpriteBlendMode.None);
                spriteBatch.Draw(clear_last_stage_image_en, new Vector2(0f, 0f), Color.White);
                spriteBatch.End();
            }
            else if (scene_num==50) // press START button
            {
                // Press-start screen over the title image.
                spriteBatch.Begin(SpriteBlendMode.None);
                spriteBatch.Draw(title_background_image_en, new Vector2(0, 0), Color.White);
                spriteBatch.End();
                spriteBatch.Begin();
                Vector2 press_start_coodinate = new Vector2(400, 330);
                string press_start_display = "Press Start Button";
                Vector2 center_press_start_display = Arial40.MeasureString(press_start_display) / 2f;
                spriteBatch.DrawString(Arial40, press_start_display, new Vector2(press_start_coodinate.X + 5, press_start_coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center_press_start_display.X), (int)Math.Round(center_press_start_display.Y)), 1.0f, SpriteEffects.None, 0.5f);
                spriteBatch.DrawString(Arial40, press_start_display, press_start_coodinate, Color.LawnGreen, 0.0f, new Vector2((int)Math.Round(center_press_start_display.X), (int)Math.Round(center_press_start_display.Y)), 1.0f, SpriteEffects.None, 0.5f);

                // No pad is chosen yet, so all four are read, and the prompt, without a number,
                // shows only when none is connected.
                GamePadState gamepad_one = GamePad.GetState(PlayerIndex.One);
                GamePadState gamepad_two = GamePad.GetState(PlayerIndex.Two);
                GamePadState gamepad_three = GamePad.GetState(PlayerIndex.Three);
                GamePadState gamepad_four = GamePad.GetState(PlayerIndex.Four);
                if (gamepad_one.IsConnected == false && gamepad_two.IsConnected == false && gamepad_three.IsConnected == false && gamepad_four.IsConnected == false)
                {
                    Vector2 coodinate = new Vector2(400, 400);
                    string disconnect_display = "Connect Controller";
                    Vector2 center = Arial40.MeasureString(disconnect_display) / 2f;
                    spriteBatch.DrawString(Arial40, disconnect_display, new Vector2(coodinate.X + 5, coodinate.Y + 5), Color.Gray, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                    spriteBatch.DrawString(Arial40, disconnect_display, coodinate, Color.Coral, 0.0f, new Vector2((int)Math.Round(center.X), (int)Math.Round(center.Y)), 1.0f, SpriteEffects.None, 0.5f);
                }

                spriteBatch.End();
            }

            // An empty batch that runs after every scene branch; it submits no sprites.
            spriteBatch.Begin();
            spriteBatch.End();

            // Lets the framework draw any components registered with the game.
            base.Draw(gameTime);
        }
    }
}
