/*
 * Resolves the collisions of one ball, bound_ball[j], in a frame. It checks the ball against each
 * rectangular wall, then each circular wall, then every other ball, and changes positions and
 * speeds in place as it goes. For each contact it finds the fraction of this frame's motion that
 * came after touching, rewinds by that fraction, sets the new velocity and replays the same
 * fraction. Ball-to-ball contacts also add damage, may raise total_earth_damage and play a sound
 * cue. A ball that was hit, and j itself if it moved, is appended to will_check_list so it gets
 * checked again, with a cap on repeats.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace UniversalGravitationW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// j indexes bound_ball and is also used as a position in will_check_list. Speeds count as
        /// one frame's displacement: the previous centre is always taken as the centre minus the
        /// speed. Walls and balls are read up to number_of_square_wall, number_of_circle_wall and
        /// number_of_bound_ball.
        /// </summary>
        public void hit_check(int j)
        {
                // The start position is kept so the end of the method can tell whether anything
                // moved ball j. Only a ball that moved is requeued.
                double start_x = bound_ball[j].center_x;
                double start_y = bound_ball[j].center_y;
                // Walls are tested in array order, and each one sees the position the previous
                // wall left. For one wall, only the first case of the else-if chain acts, in this
                // order: left edge, top edge, right edge, bottom edge, corners.
                for (int i = 0; i < number_of_square_wall; i++)
                {
                    // Left edge case: the centre's y lies strictly inside the wall's y span, and
                    // the line x = top_left_x lies strictly within one radius of the centre.
                    // Example: top_left_x 100, size 10, center_x 95 matches, since 85 < 100 < 105.
                    if (square_wall[i].top_left_y < bound_ball[j].center_y
                        && bound_ball[j].center_y < square_wall[i].top_left_y + square_wall[i].length_y
                        && square_wall[i].top_left_x < bound_ball[j].center_x + bound_ball[j].size
                        && square_wall[i].top_left_x > bound_ball[j].center_x - bound_ball[j].size)
                    {
                        // An edge of kind 1 lets an EARTH ball pass. Any other ball, or any other
                        // kind of edge, is pushed out. top_kind, right_kind and bottom_kind follow
                        // the same pattern below.
                        if ((square_wall[i].left_kind != 1) || (bound_ball[j].attribute != (int)BoundBall.Attribute.EARTH))
                        {
                            double previous_speed = bound_ball[j].speed_x;
                            // previous_size is how far the ball's right side reaches past the
                            // edge. With centre 95, size 10 and edge 100 it is 5.
                            double previous_size = bound_ball[j].center_x + bound_ball[j].size - square_wall[i].top_left_x;

                            // The ball is set to just touch the edge even when it is already
                            // moving away. Only the bounce below depends on the direction.
                            bound_ball[j].center_x = square_wall[i].top_left_x - bound_ball[j].size;
                            // Only a ball moving toward larger x, into the edge, bounces.
                            // previous_speed is therefore positive when it is divided by below.
                            if (bound_ball[j].speed_x > 0)
                            {
                                bound_ball[j].speed_x = -bound_ball[j].speed_x;
                                // The reversed speed times depth over the old speed equals minus
                                // the depth, so the overlap is mirrored back out. With depth 5 and
                                // speed 8, the centre goes from 90 to 90 + (-8)*5/8 = 85, as if
                                // the ball had bounced at the edge.
                                bound_ball[j].center_x = bound_ball[j].center_x + bound_ball[j].speed_x * previous_size / previous_speed;
                            }

                        }
                    }

                    else if (square_wall[i].top_left_x < bound_ball[j].center_x
                        && bound_ball[j].center_x < square_wall[i].top_left_x + square_wall[i].length_x
                        && square_wall[i].top_left_y < bound_ball[j].center_y + bound_ball[j].size
                        && square_wall[i].top_left_y > bound_ball[j].center_y - bound_ball[j].size)
                    {
                        // Top edge case: the centre's x lies inside the wall's x span, and the
                        // line y = top_left_y lies within one radius. It works like the left edge
                        // on the y axis: the ball is placed at top_left_y - size and bounces only
                        // while speed_y is positive.
                        if ((square_wall[i].top_kind != 1) || (bound_ball[j].attribute != (int)BoundBall.Attribute.EARTH))
                        {
                            double previous_speed = bound_ball[j].speed_y;
                            // previous_size is how far the ball's lower side reaches past the top
                            // edge.
                            double previous_size = bound_ball[j].center_y + bound_ball[j].size - square_wall[i].top_left_y;

                            bound_ball[j].center_y = square_wall[i].top_left_y - bound_ball[j].size;
                            if (bound_ball[j].speed_y > 0)
                            {
                                bound_ball[j].speed_y = -bound_ball[j].speed_y;
                                // The centre moves one more depth toward smaller y, which mirrors
                                // the overlap.
                                bound_ball[j].center_y = bound_ball[j].center_y + bound_ball[j].speed_y * previous_size / previous_speed;
                            }

                        }
                    }

                    else if (square_wall[i].top_left_y < bound_ball[j].center_y
                        && bound_ball[j].center_y < square_wall[i].top_left_y + square_wall[i].length_y
                        && bound_ball[j].center_x - bound_ball[j].size < square_wall[i].top_left_x + square_wall[i].length_x
                        && bound_ball[j].center_x + bound_ball[j].size > square_wall[i].top_left_x + square_wall[i].length_x)
                    {
                        // Right edge case: the edge is at top_left_x + length_x. The ball is
                        // placed on its far side and bounces only while moving toward smaller x.
                        if ((square_wall[i].right_kind != 1) || (bound_ball[j].attribute != (int)BoundBall.Attribute.EARTH))
                        {
                            // The negated speed is positive whenever the bounce applies, so the
                            // ratio below moves the centre away from the wall.
                            double previous_speed = -bound_ball[j].speed_x;
                            // previous_size is the depth from the edge back to the ball's left
                            // side.
                            double previous_size = square_wall[i].top_left_x + square_wall[i].length_x - (bound_ball[j].center_x - bound_ball[j].size);

                            bound_ball[j].center_x = square_wall[i].top_left_x + square_wall[i].length_x + bound_ball[j].size;
                            if (bound_ball[j].speed_x < 0)
                            {
                                bound_ball[j].speed_x = -bound_ball[j].speed_x;
                                // Example: edge 200, size 10, centre 205, speed -4. The depth is
                                // 5, the centre is set to 210, the speed becomes 4, and the centre
                                // ends at 210 + 4*5/4 = 215.
                                bound_ball[j].center_x = bound_ball[j].center_x + bound_ball[j].speed_x * previous_size / previous_speed;
                            }

                        }
                    }

                    else if (square_wall[i].top_left_x < bound_ball[j].center_x
                        && bound_ball[j].center_x < square_wall[i].top_left_x + square_wall[i].length_x
                        && bound_ball[j].center_y - bound_ball[j].size < square_wall[i].top_left_y + square_wall[i].length_y
                        && bound_ball[j].center_y + bound_ball[j].size > square_wall[i].top_left_y + square_wall[i].length_y)
                    {
                        // Bottom edge case: the same as the right edge, on the y axis. The ball is
                        // placed below top_left_y + length_y and bounces while speed_y is
                        // negative.
                        if ((square_wall[i].bottom_kind != 1) || (bound_ball[j].attribute != (int)BoundBall.Attribute.EARTH))
                        {
                            double previous_speed = -bound_ball[j].speed_y;
                            double previous_size = square_wall[i].top_left_y + square_wall[i].length_y - (bound_ball[j].center_y - bound_ball[j].size);

                            bound_ball[j].center_y = square_wall[i].top_left_y + square_wall[i].length_y + bound_ball[j].size;
                            if (bound_ball[j].speed_y < 0)
                            {
                                bound_ball[j].speed_y = -bound_ball[j].speed_y;
                                // The centre moves one more depth toward larger y.
                                bound_ball[j].center_y = bound_ball[j].center_y + bound_ball[j].speed_y * previous_size / previous_speed;
                            }

                        }
                    }

                    else
                    {
                        // Corner case, reached only when no edge test matched. The differences
                        // stay zero when no corner lies within the radius, and that skips the
                        // bounce below.
                        double difference_x = 0;
                        double difference_y = 0;
                        double previous_difference_x = 0;
                        double previous_difference_y = 0;
                        double X = 0;
                        double Y = 0;
                        // Corners are tried top-left, top-right, bottom-left, bottom-right. The
                        // first one strictly inside the ball's radius is used. In each branch the
                        // corner becomes the origin: difference and X,Y are the current centre
                        // minus the corner, and previous_difference is the previous centre (centre
                        // minus speed) minus the corner.
                        if ((square_wall[i].top_left_x - bound_ball[j].center_x) * (square_wall[i].top_left_x - bound_ball[j].center_x) + (square_wall[i].top_left_y - bound_ball[j].center_y) * (square_wall[i].top_left_y - bound_ball[j].center_y) < bound_ball[j].size * bound_ball[j].size)
                        {
                            difference_x = bound_ball[j].center_x - square_wall[i].top_left_x;
                            difference_y = bound_ball[j].center_y - square_wall[i].top_left_y;

                            // The previous centre is the current one moved back by one frame's
                            // speed.
                            previous_difference_x = bound_ball[j].center_x - bound_ball[j].speed_x - square_wall[i].top_left_x;
                            previous_difference_y = bound_ball[j].center_y - bound_ball[j].speed_y - square_wall[i].top_left_y;

                            X = bound_ball[j].center_x - square_wall[i].top_left_x;
                            Y = bound_ball[j].center_y - square_wall[i].top_left_y;
                        }
                        else if ((square_wall[i].top_left_x + square_wall[i].length_x - bound_ball[j].center_x) * (square_wall[i].top_left_x + square_wall[i].length_x - bound_ball[j].center_x) + (square_wall[i].top_left_y - bound_ball[j].center_y) * (square_wall[i].top_left_y - bound_ball[j].center_y) < bound_ball[j].size * bound_ball[j].size)
                        {
                            // Top-right corner, at (top_left_x + length_x, top_left_y).
                            difference_x = bound_ball[j].center_x - (square_wall[i].top_left_x + square_wall[i].length_x);
                            difference_y = bound_ball[j].center_y - square_wall[i].top_left_y;

                            previous_difference_x = bound_ball[j].center_x - bound_ball[j].speed_x - (square_wall[i].top_left_x + square_wall[i].length_x);
                            previous_difference_y = bound_ball[j].center_y - bound_ball[j].speed_y - square_wall[i].top_left_y;

                            X = bound_ball[j].center_x - (square_wall[i].top_left_x + square_wall[i].length_x);
                            Y = bound_ball[j].center_y - square_wall[i].top_left_y;
                        }
                        else if ((square_wall[i].top_left_x - bound_ball[j].center_x) * (square_wall[i].top_left_x - bound_ball[j].center_x) + (square_wall[i].top_left_y + square_wall[i].length_y - bound_ball[j].center_y) * (square_wall[i].top_left_y + square_wall[i].length_y - bound_ball[j].center_y) < bound_ball[j].size * bound_ball[j].size)
                        {
                            // Bottom-left corner, at (top_left_x, top_left_y + length_y).
                            difference_x = bound_ball[j].center_x - square_wall[i].top_left_x;
                            difference_y = bound_ball[j].center_y - (square_wall[i].top_left_y + square_wall[i].length_y);

                            previous_difference_x = bound_ball[j].center_x - bound_ball[j].speed_x - square_wall[i].top_left_x;
                            previous_difference_y = bound_ball[j].center_y - bound_ball[j].speed_y - (square_wall[i].top_left_y + square_wall[i].length_y);

                            X = bound_ball[j].center_x - square_wall[i].top_left_x;
                            Y = bound_ball[j].center_y - (square_wall[i].top_left_y + square_wall[i].length_y);
                        }
                        else if ((square_wall[i].top_left_x + square_wall[i].length_x - bound_ball[j].center_x) * (square_wall[i].top_left_x + square_wall[i].length_x - bound_ball[j].center_x) + (square_wall[i].top_left_y + square_wall[i].length_y - bound_ball[j].center_y) * (square_wall[i].top_left_y + square_wall[i].length_y - bound_ball[j].center_y) < bound_ball[j].size * bound_ball[j].size)
                         {
                             // Bottom-right corner, at the far x and far y of the wall.
                             difference_x = bound_ball[j].center_x - (square_wall[i].top_left_x + square_wall[i].length_x);
                             difference_y = bound_ball[j].center_y - (square_wall[i].top_left_y + square_wall[i].length_y);

                            previous_difference_x = bound_ball[j].center_x - bound_ball[j].speed_x - (square_wall[i].top_left_x + square_wall[i].length_x);
                            previous_difference_y = bound_ball[j].center_y - bound_ball[j].speed_y - (square_wall[i].top_left_y + square_wall[i].length_y);

                            X = bound_ball[j].center_x - (square_wall[i].top_left_x + square_wall[i].length_x);
                            Y = bound_ball[j].center_y - (square_wall[i].top_left_y + square_wall[i].length_y);
                        }

                       // A centre lying exactly on the corner gives a zero vector with no
                       // direction, so no bounce is made for it.
                       if (difference_x != 0 || difference_y != 0)
                        {
                            // The velocity is reversed here. before_x holds the negated y speed.
                            double before_speed = -bound_ball[j].speed_x;
                            double before_x = -bound_ball[j].speed_y;
                            double before_angle = 0;

                            // Full-circle angle of a vector. Acos gives 0..π, and the sign of the
                            // y component (tested through Asin) picks the lower half as 2π - acos.
                            // A ball at rest keeps angle 0 instead of the NaN that 0/0 would give.
                            if (before_speed * before_speed + before_x * before_x > 0)
                            {
                                if (Math.Asin(before_x / Math.Sqrt(before_speed * before_speed + before_x * before_x)) >= 0)
                                {
                                    before_angle = Math.Acos(before_speed / Math.Sqrt(before_speed * before_speed + before_x * before_x));
                                }
                                else
                                {
                                    before_angle = 2 * Math.PI - Math.Acos(before_speed / Math.Sqrt(before_speed * before_speed + before_x * before_x));
                                }
                            }

                            // after_angle is the direction from the corner to the centre, which
                            // serves as the bounce normal. difference is nonzero here, so the
                            // division is defined.
                            double after_angle = 0;
                            if (Math.Asin(difference_y / Math.Sqrt(difference_x * difference_x + difference_y * difference_y)) >= 0)
                            {
                                after_angle = Math.Acos(difference_x / Math.Sqrt(difference_x * difference_x + difference_y * difference_y));
                            }
                            else
                            {
                                after_angle = 2 * Math.PI - Math.Acos(difference_x / Math.Sqrt(difference_x * difference_x + difference_y * difference_y));
                            }

                            // Reflecting the reversed velocity about the normal gives 2*after -
                            // before. Example: speed (0,5) reversed is (0,-5), at angle 3π/2. With
                            // a normal (1,-1)/√2 at 7π/4, new_angle = 7π/2 - 3π/2 = 2π, which
                            // wraps to 0, so the ball leaves as (5,0).
                            double new_angle = after_angle + after_angle - before_angle;
                            // Both angles lie in [0, 2π), so new_angle lies in (-2π, 4π), and one
                            // add or subtract brings it back into [0, 2π).
                            if (new_angle >= 2 * Math.PI)
                            {
                                new_angle = new_angle - 2 * Math.PI;
                            }
                            else if (new_angle < 0)
                            {
                                new_angle = new_angle + 2 * Math.PI;
                            }

                            // time/time_resolution is the share of this frame's motion that
                            // happened after contact. If no crossing is found below, they stay 1
                            // and 1.7, and the ball is rewound and replayed by 1.7 times its
                            // speed.
                            double time_resolution = 1;
                            double time = 1.7;

                            // This finds where the straight path from previous_difference to (X,Y)
                            // enters the circle of radius size around the corner. Equal x means a
                            // vertical path, so the crossing lies at y = ±sqrt(size² - X²).
                            if (previous_difference_x == X)
                            {
                                double discriminant = (bound_ball[j].size + 0) * (bound_ball[j].size + 0) - X * X;
                                if (discriminant >= 0)
                                {
                                    double x = -Math.Sqrt(discriminant);
                                    // The entry is the root on the side the ball came from. A path
                                    // moving toward smaller y enters at the positive root.
                                    if (previous_difference_y > Y)
                                    {
                                        x = Math.Sqrt(discriminant);
                                    }
                                    // The root must lie between the previous and current y.
                                    // Otherwise the defaults stay.
                                    if ((Y - x) * (x - previous_difference_y) >= 0)
                                    {
                                        // time_resolution is the whole y travel and time the
                                        // travel after contact. Example: previous y -16, current y
                                        // -6, X 0, size 10. The roots are ±10, -10 is picked,
                                        // time_resolution is 10 and time is 4, giving a share of
                                        // 0.4.
                                        time_resolution = Y - previous_difference_y;
                                        time = Y - x;
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the path is the line y = k·x + n. Substituting into x²
                                // + y² = size² gives (1+k²)x² + 2knx + n² - size² = 0. The
                                // discriminant below is that equation's discriminant divided by 4.
                                double k = (Y - previous_difference_y) / (X - previous_difference_x);
                                double n = Y - k * X;
                                double discriminant = (1 + k * k) * (bound_ball[j].size + 0) * (bound_ball[j].size + 0) - n * n;
                                if (discriminant >= 0)
                                {
                                    // The smaller root is the entry when moving toward larger x.
                                    // The larger root is the entry when previous x exceeds X.
                                    double x = (-k * n - Math.Sqrt(discriminant)) / (1 + k * k);
                                    if (previous_difference_x > X)
                                    {
                                        x = (-k * n + Math.Sqrt(discriminant)) / (1 + k * k);
                                    }
                                    if ((X - x) * (x - previous_difference_x) >= 0)
                                    {
                                        // Example: previous (-16,0), current (-6,0), size 10. Then
                                        // k = 0 and n = 0, the discriminant is 100, x = -10, the
                                        // check gives 4*6 ≥ 0, and the share is 4/10.
                                        time_resolution = X - previous_difference_x;
                                        time = X - x;
                                    }
                                }
                            }

                            // Rewinds the centre to the contact point, using the old velocity
                            // times the after-contact share.
                            bound_ball[j].center_x = bound_ball[j].center_x - bound_ball[j].speed_x * time / time_resolution;
                            bound_ball[j].center_y = bound_ball[j].center_y - bound_ball[j].speed_y * time / time_resolution;
                            // The speed's length is kept, so the bounce only turns the direction.
                            double length = Math.Sqrt(bound_ball[j].speed_x * bound_ball[j].speed_x + bound_ball[j].speed_y * bound_ball[j].speed_y);

                            bound_ball[j].speed_x = (length * Math.Cos(new_angle));
                            bound_ball[j].speed_y = (length * Math.Sin(new_angle));

                            // Replays the same share along the new direction. With a share of 0.4
                            // and speed 10, the centre goes back 4 and then forward 4 along the
                            // reflected direction.
                            bound_ball[j].center_x = bound_ball[j].center_x + bound_ball[j].speed_x * time / time_resolution;
                            bound_ball[j].center_y = bound_ball[j].center_y + bound_ball[j].speed_y * time / time_resolution;

                        }

                    }

                }

            // Circle walls see the position left by the rectangles and by earlier circles. Only
            // ball j's speed and position change here.
            for (int h = 0; h < number_of_circle_wall; h++)
            {
                double my_x = bound_ball[j].center_x;
                double my_y = bound_ball[j].center_y;
                double my_size = bound_ball[j].size;

                double enemy_x = circle_wall[h].center_x;
                double enemy_y = circle_wall[h].center_y;
                double enemy_size = circle_wall[h].size;

                // Overlap means the centre distance is strictly less than the sum of the radii.
                // Both sides are squared, so no square root is needed.
                if ((my_x - enemy_x) * (my_x - enemy_x) + (my_y - enemy_y) * (my_y - enemy_y) < (my_size + enemy_size) * (my_size + enemy_size))
                {
                    // flag becomes 1 in each of the three branches. None of them applies when both
                    // centres coincide, so no bounce is made then, because the direction between
                    // two equal points is undefined.
                    int flag = 0;
                    double Px = 0;
                    double Qx = 0;
                    double Qy = 0;

                    if (my_y == enemy_y && my_x != enemy_x)
                    {
                        Px = -(my_size * my_size - enemy_size * enemy_size - my_x * my_x + enemy_x * enemy_x) / (2 * (my_x - enemy_x));

                        Qx = Px;
                        Qy = my_y + Math.Sqrt(-(Px - my_x) * (Px - my_x) + my_size * my_size);

                        flag = 1;
                    }
                    else if (my_x == enemy_x && my_y != enemy_y)
                    {
                        Qy = -(my_size * my_size - enemy_size * enemy_size - my_y * my_y + enemy_y * enemy_y) / (2 * (my_y - enemy_y));

                        Px = my_x + Math.Sqrt(-(Qy - my_y) * (Qy - my_y) + my_size * my_size);
                        Qx = my_x - Math.Sqrt(-(Qy - my_y) * (Qy - my_y) + my_size * my_size);

                        flag = 1;
                    }
                    else if (my_x != enemy_x && my_y != enemy_y)
                    {

                        double A = (my_y - enemy_y) * (my_y - enemy_y) + (my_x - enemy_x) * (my_x - enemy_x);
                        double B = -((my_x + enemy_x) * (my_x - enemy_x) * (my_x - enemy_x) + my_x * (my_y - enemy_y) * (my_y - enemy_y) + enemy_x * (my_y - enemy_y) * (my_y - enemy_y) - (my_x - enemy_x) * (my_size + enemy_size) * (my_size - enemy_size));
                        double C = (((my_x + enemy_x) * (my_x - enemy_x) - (my_y - enemy_y) * (my_y - enemy_y) - (my_size + enemy_size) * (my_size - enemy_size)) * ((my_x + enemy_x) * (my_x - enemy_x) - (my_y - enemy_y) * (my_y - enemy_y) - (my_size + enemy_size) * (my_size - enemy_size)) + 4 * (my_x + my_size) * (my_x - my_size) * (my_y - enemy_y) * (my_y - enemy_y)) / 4;

                        Px = ((-B + Math.Sqrt(B * B - 4 * A * C)) / (2 * A));

                        Qy = ((-2 * (my_x - enemy_x) * Px + (my_x + enemy_x) * (my_x - enemy_x) + (my_y + enemy_y) * (my_y - enemy_y) - (my_size + enemy_size) * (my_size - enemy_size)) / (2 * (my_y - enemy_y)));

                        flag = 1;
                    }

                    if (flag == 1)
                    {
                        // The ball's incoming velocity. before_y is its y speed.
                        double before_speed = bound_ball[j].speed_x;
                        double before_y = bound_ball[j].speed_y;

                        double before_angle = 0;
                        // A ball at rest keeps angle 0 instead of the NaN that 0/0 would give.
                        if (before_speed * before_speed + before_y * before_y > 0)
                        {
                            if (Math.Asin(before_y / Math.Sqrt(before_speed * before_speed + before_y * before_y)) >= 0)
                            {
                                before_angle = Math.Acos(before_speed / Math.Sqrt(before_speed * before_speed + before_y * before_y));
                            }
                            else
                            {
                                before_angle = 2 * Math.PI - Math.Acos(before_speed / Math.Sqrt(before_speed * before_speed + before_y * before_y));
                            }
                        }

                        // after_angle points from the ball to the wall centre, which is the
                        // collision normal. flag guarantees the vector is nonzero.
                        double x = circle_wall[h].center_x - bound_ball[j].center_x;
                        double y = circle_wall[h].center_y - bound_ball[j].center_y;
                        double after_angle = 0;
                        if (Math.Asin(y / Math.Sqrt(x * x + y * y)) >= 0)
                        {
                            after_angle = Math.Acos(x / Math.Sqrt(x * x + y * y));
                        }
                        else
                        {
                            after_angle = 2 * Math.PI - Math.Acos(x / Math.Sqrt(x * x + y * y));
                        }

                        // incidence_angle is the angle between the velocity and the normal. Its
                        // cosine gives the normal part and its sine the tangential part.
                        double incidence_angle = before_angle - after_angle;

                        // The absolute value takes the normal part's size whether or not the ball
                        // is approaching, so it is always sent back outward below.
                        double length_x1 = Math.Abs(Math.Cos(incidence_angle) * Math.Sqrt(before_speed * before_speed + before_y * before_y));

                        double speed_x1 = Math.Cos(after_angle) * length_x1;
                        double speed_y1 = Math.Sin(after_angle) * length_x1;

                        // The tangent direction is chosen on the side the velocity leans toward,
                        // so speed2_x1 and speed2_y1 form the real tangential part. Example:
                        // normal at 0 and velocity at π/4 give a positive sine, so angle2 = π/2.
                        double angle2 = after_angle + Math.PI / 2; //x方向速度の直交方向
                        if (Math.Sin(incidence_angle) < 0)
                        {
                            angle2 = after_angle - Math.PI / 2;
                        }
                        double length_y1 = Math.Abs(Math.Sin(incidence_angle)
                            * Math.Sqrt(before_speed * before_speed + before_y * before_y));
                        double speed2_x1 = Math.Cos(angle2) * length_y1;
                        double speed2_y1 = Math.Sin(angle2) * length_y1;

                        // The wall does not move, so the previous relative position uses only the
                        // ball's previous centre.
                        double previous_x = circle_wall[h].center_x - (bound_ball[j].center_x - bound_ball[j].speed_x);
                        double previous_y = circle_wall[h].center_y - (bound_ball[j].center_y - bound_ball[j].speed_y);

                        double X = circle_wall[h].center_x - bound_ball[j].center_x;
                        double Y = circle_wall[h].center_y - bound_ball[j].center_y;

                        double time_resolution = 1;
                        double time = 1.7;

                        // The same entry search as for rectangle corners, but the radius is the
                        // sum of the two sizes.
                        if (previous_x == X)
                        {
                            double discriminant = (bound_ball[j].size + circle_wall[h].size) * (bound_ball[j].size + circle_wall[h].size) - X * X;

                            if (discriminant >= 0)
                            {
                                double Rx = -Math.Sqrt(discriminant);
                                if (previous_y > Y)
                                {
                                    Rx = Math.Sqrt(discriminant);
                                }

                                if ((Y - Rx) * (Rx - previous_y) >= 0)
                                {
                                    time_resolution = Y - previous_y;
                                    time = Y - Rx;
                                }
                            }
                        }
                        else
                        {
                            double k = (Y - previous_y) / (X - previous_x);
                            double n = Y - k * X;
                            double discriminant = (1 + k * k) * (bound_ball[j].size + circle_wall[h].size) * (bound_ball[j].size + circle_wall[h].size) - n * n;
                            if (discriminant >= 0)
                            {
                                double Rx = (-k * n - Math.Sqrt(discriminant)) / (1 + k * k);
                                if (previous_x > X)
                                {
                                    Rx = (-k * n + Math.Sqrt(discriminant)) / (1 + k * k);
                                }

                                if ((X - Rx) * (Rx - previous_x) >= 0)
                                {
                                    time_resolution = X - previous_x;
                                    time = X - Rx;
                                }
                            }
                        }

                        // Fallback position: the contact point plus one hundredth of the vector
                        // from the wall centre to the ball's current centre. It is taken before
                        // the centre changes. An offset of (18, 0) adds 0.18 in x.
                        double xx = bound_ball[j].center_x - bound_ball[j].speed_x * time / time_resolution + (bound_ball[j].center_x - circle_wall[h].center_x) / 100;
                        double yy = bound_ball[j].center_y - bound_ball[j].speed_y * time / time_resolution + (bound_ball[j].center_y - circle_wall[h].center_y) / 100;

                        bound_ball[j].center_x = bound_ball[j].center_x - bound_ball[j].speed_x * time / time_resolution;
                        bound_ball[j].center_y = bound_ball[j].center_y - bound_ball[j].speed_y * time / time_resolution;

                        // The tangential part is kept and the normal part is reversed to point
                        // away from the wall centre. Example: speed (3,4) with the wall straight
                        // along +x gives a normal part (3,0) and a tangential part (0,4), so the
                        // new speed is (-3,4), still of length 5.
                        bound_ball[j].speed_x = speed2_x1 - speed_x1;
                        bound_ball[j].speed_y  = speed2_y1 - speed_y1;

                        bound_ball[j].center_x = bound_ball[j].center_x + bound_ball[j].speed_x * time / time_resolution;
                        bound_ball[j].center_y = bound_ball[j].center_y + bound_ball[j].speed_y * time / time_resolution;

                        // If the replayed ball still overlaps (squared distance minus squared sum
                        // ≤ 0), it is moved to the fallback instead, and its new speed is kept.
                        if ((bound_ball[j].center_x - circle_wall[h].center_x) * (bound_ball[j].center_x - circle_wall[h].center_x) + (bound_ball[j].center_y - circle_wall[h].center_y) * (bound_ball[j].center_y - circle_wall[h].center_y) - (bound_ball[j].size + circle_wall[h].size) * (bound_ball[j].size + circle_wall[h].size) <= 0)
                        {
                            bound_ball[j].center_x = xx;
                            bound_ball[j].center_y = yy;
                        }

                    }

                }
            }





            int other_ball;
            // Every other ball is tested, including those with lower indexes. Each overlapping
            // pair can change both balls' positions and speeds.
            for (other_ball = 0; other_ball < number_of_bound_ball; other_ball++)
                {
                    if (j != other_ball)
                    {
                        double my_x = bound_ball[j].center_x;
                        double my_y = bound_ball[j].center_y;
                        double my_size = bound_ball[j].size;

                        double enemy_x = bound_ball[other_ball].center_x;
                        double enemy_y = bound_ball[other_ball].center_y;
                        double enemy_size = bound_ball[other_ball].size;

                        if ((my_x - enemy_x) * (my_x - enemy_x) + (my_y - enemy_y) * (my_y - enemy_y) < (my_size + enemy_size) * (my_size + enemy_size))
                        {
                            // Each overlapping pair adds one damage to both balls on every call in
                            // which they overlap.
                            bound_ball[j].damage++;
                            bound_ball[other_ball].damage++;

                            // When j is EARTH, the other ball's previous_collide_time gates the
                            // count. Only a value above 500 adds one to total_earth_damage, and
                            // the value is then reset to 0. The cue plays on every overlap either
                            // way.
                            if (bound_ball[j].attribute == (int)BoundBall.Attribute.EARTH)
                            {
                                if (previous_collide_time[other_ball] > 500)
                                {
                                    total_earth_damage++;
                                    previous_collide_time[other_ball] = 0;
                                }

                                w201_cue = soundBank.GetCue("w201");
                                w201_cue.Play();

                            }
                            // The same rule with the roles swapped. If both balls are EARTH, both
                            // blocks run and the cue plays twice.
                            if (bound_ball[other_ball].attribute == (int)BoundBall.Attribute.EARTH)
                            {
                                if (previous_collide_time[j] > 500)
                                {
                                    total_earth_damage++;
                                    previous_collide_time[j] = 0;
                                }

                                w201_cue = soundBank.GetCue("w201");
                                w201_cue.Play();

                            }


                            
                            

                            // As with circle walls, flag stays 0 only when both centres coincide,
                            // and then no exchange is made.
                            int flag = 0;
                            double Px = 0;
                            double Qx = 0;
                            double Qy = 0;

                            if (my_y == enemy_y && my_x != enemy_x)
                            {
                                Px = -(my_size * my_size - enemy_size * enemy_size - my_x * my_x + enemy_x * enemy_x) / (2 * (my_x - enemy_x));

                                Qx = Px;
                                Qy = my_y + Math.Sqrt(-(Px - my_x) * (Px - my_x) + my_size * my_size);

                                flag = 1;
                            }
                            else if (my_x == enemy_x && my_y != enemy_y)
                            {
                                Qy = -(my_size * my_size - enemy_size * enemy_size - my_y * my_y + enemy_y * enemy_y) / (2 * (my_y - enemy_y));

                                Px = my_x + Math.Sqrt(-(Qy - my_y) * (Qy - my_y) + my_size * my_size);
                                Qx = my_x - Math.Sqrt(-(Qy - my_y) * (Qy - my_y) + my_size * my_size);

                                flag = 1;
                            }
                            else if (my_x != enemy_x
                                && my_y != enemy_y)
                            {

                                double A = (my_y - enemy_y) * (my_y - enemy_y) + (my_x - enemy_x) * (my_x - enemy_x);
                                double B = -((my_x + enemy_x) * (my_x - enemy_x) * (my_x - enemy_x) + my_x * (my_y - enemy_y) * (my_y - enemy_y) + enemy_x * (my_y - enemy_y) * (my_y - enemy_y) - (my_x - enemy_x) * (my_size + enemy_size) * (my_size - enemy_size));
                                double C = (((my_x + enemy_x) * (my_x - enemy_x) - (my_y - enemy_y) * (my_y - enemy_y) - (my_size + enemy_size) * (my_size - enemy_size)) * ((my_x + enemy_x) * (my_x - enemy_x) - (my_y - enemy_y) * (my_y - enemy_y) - (my_size + enemy_size) * (my_size - enemy_size)) + 4 * (my_x + my_size) * (my_x - my_size) * (my_y - enemy_y) * (my_y - enemy_y)) / 4;

                                Px = ((-B + Math.Sqrt(B * B - 4 * A * C)) / (2 * A));

                                Qy = ((-2 * (my_x - enemy_x) * Px + (my_x + enemy_x) * (my_x - enemy_x) + (my_y + enemy_y) * (my_y - enemy_y) - (my_size + enemy_size) * (my_size - enemy_size)) / (2 * (my_y - enemy_y)));

                                flag = 1;
                            }

                            if (flag == 1)
                            {
                                double before_speed = bound_ball[j].speed_x;
                                double before_y = bound_ball[j].speed_y;

                                double before_angle = 0;
                                // Ball j's velocity angle. A ball at rest keeps 0.
                                if (before_speed * before_speed + before_y * before_y > 0)
                                {
                                    if (Math.Asin(before_y / Math.Sqrt(before_speed * before_speed + before_y * before_y)) >= 0)
                                    {
                                        before_angle = Math.Acos(before_speed / Math.Sqrt(before_speed * before_speed + before_y * before_y));
                                    }
                                    else
                                    {
                                        before_angle = 2 * Math.PI - Math.Acos(before_speed / Math.Sqrt(before_speed * before_speed + before_y * before_y));
                                    }
                                }

                                double x = bound_ball[other_ball].center_x - bound_ball[j].center_x;
                                double y = bound_ball[other_ball].center_y - bound_ball[j].center_y;
                                double after_angle = 0;
                                if (Math.Asin(y / Math.Sqrt(x * x + y * y)) >= 0)
                                {
                                    after_angle = Math.Acos(x / Math.Sqrt(x * x + y * y));
                                }
                                else
                                {
                                    after_angle = 2 * Math.PI - Math.Acos(x / Math.Sqrt(x * x + y * y));
                                }

                                double incidence_angle = before_angle - after_angle;

                                // Unlike the circle-wall case there is no absolute value here.
                                // length_x1 is negative when j moves away from other_ball, and
                                // speed_x1 and speed_y1 then point away from it.
                                double length_x1 = Math.Cos(incidence_angle)
                                    * Math.Sqrt(before_speed * before_speed + before_y * before_y);

                                

                                double speed_x1 = Math.Cos(after_angle) * length_x1;
                                double speed_y1 = Math.Sin(after_angle) * length_x1;

                                // other_ball's velocity angle, found the same way.
                                double after_x = bound_ball[other_ball].speed_x;
                                double after_y = bound_ball[other_ball].speed_y;

                                double after_angle1 = 0;
                                if (after_x * after_x + after_y * after_y > 0)
                                {
                                    if (Math.Asin(after_y / Math.Sqrt(after_x * after_x + after_y * after_y)) >= 0)
                                    {
                                        after_angle1 = Math.Acos(after_x / Math.Sqrt(after_x * after_x + after_y * after_y));
                                    }
                                    else
                                    {
                                        after_angle1 = 2 * Math.PI - Math.Acos(after_x / Math.Sqrt(after_x * after_x + after_y * after_y));
                                    }
                                }

                                // x1, y1 point from other_ball to j. They are the normal seen from
                                // the other side.
                                double x1 = bound_ball[j].center_x - bound_ball[other_ball].center_x;
                                double y1 = bound_ball[j].center_y - bound_ball[other_ball].center_y;
                                double before_angle1 = 0;
                                if (Math.Asin(y1 / Math.Sqrt(x1 * x1 + y1 * y1)) >= 0)
                                {
                                    before_angle1 = Math.Acos(x1 / Math.Sqrt(x1 * x1 + y1 * y1));
                                }
                                else
                                {
                                    before_angle1 = 2 * Math.PI - Math.Acos(x1 / Math.Sqrt(x1 * x1 + y1 * y1));
                                }

                                // The same decomposition for other_ball, measured along the
                                // direction from other_ball toward j.
                                double incidence_angle1 = after_angle1 - before_angle1;

                                double length_x = Math.Cos(incidence_angle1) * Math.Sqrt(after_x * after_x + after_y * after_y);
                                double speed_x = Math.Cos(before_angle1) * length_x;
                                double speed_y = Math.Sin(before_angle1) * length_x;

                                 // Size squared acts as mass. The normal velocity handed to the
                                 // other ball is scaled by (my_size / enemy_size)^2. For example,
                                 // with sizes 10 and 20, other_ball receives 0.25 of j's normal
                                 // part. A ball at least as large as the one it hits passes its
                                 // whole normal part.
                                 double previous_speed_x = speed_x1 * my_size * my_size / enemy_size / enemy_size;
                                 double previous_speed_y = speed_y1 * my_size * my_size / enemy_size / enemy_size;

                                  if (my_size > enemy_size)
                                  {
                                      previous_speed_x = speed_x1;
                                      previous_speed_y = speed_y1;
                                  }
                                

                                // j's tangential part, split the same way as for circle walls.
                                double angle2 = after_angle + Math.PI / 2; //x方向速度の直交方向
                                if (Math.Sin(incidence_angle) < 0)
                                {
                                    angle2 = after_angle - Math.PI / 2;
                                }
                                double length_y1 = Math.Abs(Math.Sin(incidence_angle)
                                    * Math.Sqrt(before_speed * before_speed + before_y * before_y));
                                // When j is not larger, j's normal part becomes -(1 - r) times
                                // itself, with r = (my_size/enemy_size)². With sizes 10 and 20, r
                                // = 0.25 and j bounces back at three quarters. Equal sizes give r
                                // = 1, so j keeps only its tangential part.
                                double speed2_x1 = Math.Cos(angle2) * length_y1
                                    - speed_x1 * (1-my_size*my_size / enemy_size/enemy_size);
                                double speed2_y1 = Math.Sin(angle2) * length_y1
                                    - speed_y1 * (1 - my_size * my_size / enemy_size / enemy_size);

                                // x*speed_x1 equals the centre distance times cos²(after_angle)
                                // times length_x1, so it is negative exactly when j moves away
                                // from other_ball along the normal. Then j keeps only its
                                // tangential x part, and the next line does the same for y.
                                if(x * speed_x1 < 0){speed2_x1 = Math.Cos(angle2) * length_y1;}
                                if (y * speed_y1 < 0) { speed2_y1 = Math.Sin(angle2) * length_y1; }

                                // A larger j overrides the lines above and keeps 1 -
                                // (enemy_size/my_size)² of its forward normal part. With sizes 20
                                // and 10 it keeps 0.75, and other_ball receives the whole part
                                // through previous_speed_x.
                                if (my_size > enemy_size)
                                {
                                    speed2_x1 = Math.Cos(angle2) * length_y1
                                    + speed_x1 * (1 - enemy_size * enemy_size / my_size / my_size);
                                    speed2_y1 = Math.Sin(angle2) * length_y1
                                    + speed_y1 * (1 - enemy_size * enemy_size / my_size / my_size);
                                }

                                // The normal velocity ball j receives from other_ball, scaled by
                                // (enemy_size / my_size)^2. It is passed whole when other_ball is
                                // the larger ball.
                                double previous_speed_x1 = speed_x * enemy_size * enemy_size / my_size / my_size;
                                double previous_speed_y1 = speed_y * enemy_size * enemy_size / my_size / my_size;


                                if (enemy_size > my_size)
                                {
                                    previous_speed_x1 = speed_x;
                                    previous_speed_y1 = speed_y;
                                }

                                // The same tangential split for other_ball, measured around
                                // before_angle1.
                                double angle2_1 = before_angle1 + Math.PI / 2; //x方向速度の直交方向
                                if (Math.Sin(incidence_angle1) < 0)
                                {
                                    angle2_1 = before_angle1 - Math.PI / 2;
                                }
                                double length_y = Math.Abs(Math.Sin(incidence_angle1)
                                    *Math.Sqrt(after_x*after_x+after_y*after_y));
                                // The rule from j's side with the roles swapped: a smaller or
                                // equal other_ball keeps -(1 - (enemy_size/my_size)²) of its
                                // normal part.
                                double speed2_x = Math.Cos(angle2_1) * length_y
                                    - speed_x * (1-enemy_size*enemy_size/my_size/my_size);
                                double speed2_y = Math.Sin(angle2_1) * length_y
                                    - speed_y * (1 - enemy_size * enemy_size / my_size / my_size);

                                // The same sign test as for j: when other_ball moves away from j,
                                // it keeps only its tangential part.
                                if(x1 * speed_x < 0) { speed2_x = Math.Cos(angle2_1) * length_y; }
                                if( y1 * speed_y < 0) { speed2_y = Math.Sin(angle2_1) * length_y; }
                                // A larger other_ball keeps 1 - (my_size/enemy_size)² of its
                                // normal part, which overrides the two lines above.
                                if (enemy_size > my_size)
                                {
                                    speed2_x = Math.Cos(angle2_1) * length_y
                                    + speed_x * (1-my_size*my_size / enemy_size/enemy_size);
                                    speed2_y = Math.Sin(angle2_1) * length_y
                                    + speed_y * (1-my_size*my_size / enemy_size/enemy_size);
                                }

                               

                                // The relative path uses both balls' motion. previous_x and
                                // previous_y are other_ball's previous center minus j's previous
                                // center.
                                double previous_x = bound_ball[other_ball].center_x - bound_ball[other_ball].speed_x - (bound_ball[j].center_x - bound_ball[j].speed_x);
                                double previous_y = bound_ball[other_ball].center_y - bound_ball[other_ball].speed_y - (bound_ball[j].center_y - bound_ball[j].speed_y);

                                // The current relative position. The entry search below uses the
                                // relative path with the sum of both sizes, and its share is
                                // applied to both balls.
                                double X = bound_ball[other_ball].center_x - bound_ball[j].center_x;
                                double Y = bound_ball[other_ball].center_y - bound_ball[j].center_y;

                                double time_resolution = 1;
                                double time = 1.7;

                                if (previous_x == X)
                                {
                                    double discriminant = (bound_ball[j].size + bound_ball[other_ball].size) * (bound_ball[j].size + bound_ball[other_ball].size) - X * X;

                                    if (discriminant >= 0)
                                    {
                                        double Rx = -Math.Sqrt(discriminant);
                                        if (previous_y > Y)
                                        {
                                            Rx = Math.Sqrt(discriminant);
                                        }

                                        if ((Y - Rx) * (Rx - previous_y) >= 0)
                                        {
                                            time_resolution = Y - previous_y;
                                            time = Y - Rx;
                                        }
                                    }
                                }
                                else
                                {
                                    double k = (Y - previous_y) / (X - previous_x);
                                    double n = Y - k * X;
                                    double discriminant = (1 + k * k) * (bound_ball[j].size + bound_ball[other_ball].size) * (bound_ball[j].size + bound_ball[other_ball].size) - n * n;
                                    if (discriminant >= 0)
                                    {
                                        double Rx = (-k * n - Math.Sqrt(discriminant)) / (1 + k * k);
                                        if (previous_x > X)
                                        {
                                            Rx = (-k * n + Math.Sqrt(discriminant)) / (1 + k * k);
                                        }

                                        if ((X - Rx) * (Rx - previous_x) >= 0)
                                        {
                                            time_resolution = X - previous_x;
                                            time = X - Rx;
                                        }
                                    }
                                }

                                // Fallback positions for both balls: each contact point is pushed
                                // away from the other ball by one hundredth of the centre offset.
                                // They are taken before either centre changes.
                                double x2 = bound_ball[j].center_x - bound_ball[j].speed_x * time / time_resolution + (bound_ball[j].center_x - bound_ball[other_ball].center_x)/100;
                                double y2 = bound_ball[j].center_y - bound_ball[j].speed_y * time / time_resolution + (bound_ball[j].center_y - bound_ball[other_ball].center_y)/100;

                                double xx = bound_ball[other_ball].center_x - bound_ball[other_ball].speed_x * time / time_resolution + (bound_ball[other_ball].center_x - bound_ball[j].center_x)/100;
                                double yy = bound_ball[other_ball].center_y - bound_ball[other_ball].speed_y * time / time_resolution + (bound_ball[other_ball].center_y - bound_ball[j].center_y)/100;

                                // Rewinds both balls by their own old speeds times the
                                // after-contact share.
                                bound_ball[j].center_x = bound_ball[j].center_x - bound_ball[j].speed_x * time / time_resolution;
                                bound_ball[j].center_y = bound_ball[j].center_y - bound_ball[j].speed_y * time / time_resolution;
                                bound_ball[other_ball].center_x = bound_ball[other_ball].center_x - bound_ball[other_ball].speed_x * time / time_resolution;
                                bound_ball[other_ball].center_y = bound_ball[other_ball].center_y - bound_ball[other_ball].speed_y * time / time_resolution;

                                // Each ball's final velocity is its own remaining part plus the
                                // normal part the other ball passed to it.
                                bound_ball[j].speed_x = speed2_x1 + previous_speed_x1;
                                bound_ball[j].speed_y = speed2_y1 + previous_speed_y1;
                                bound_ball[other_ball].speed_x = speed2_x + previous_speed_x;
                                bound_ball[other_ball].speed_y = speed2_y + previous_speed_y;

                                // Replays the share with the new speeds.
                                bound_ball[j].center_x = bound_ball[j].center_x + bound_ball[j].speed_x * time / time_resolution;
                                bound_ball[j].center_y = bound_ball[j].center_y + bound_ball[j].speed_y * time / time_resolution;
                                bound_ball[other_ball].center_x = bound_ball[other_ball].center_x + bound_ball[other_ball].speed_x * time / time_resolution;
                                bound_ball[other_ball].center_y = bound_ball[other_ball].center_y + bound_ball[other_ball].speed_y * time / time_resolution;

                                // If the balls still overlap after the replay, both move to their
                                // fallbacks and keep their new speeds.
                                if ((bound_ball[j].center_x - bound_ball[other_ball].center_x) * (bound_ball[j].center_x - bound_ball[other_ball].center_x) + (bound_ball[j].center_y - bound_ball[other_ball].center_y) * (bound_ball[j].center_y - bound_ball[other_ball].center_y) - (bound_ball[j].size + bound_ball[other_ball].size) * (bound_ball[j].size + bound_ball[other_ball].size) <= 0)
                                {
                                    bound_ball[j].center_x = x2;
                                    bound_ball[j].center_y = y2;
                                    bound_ball[other_ball].center_x = xx;
                                    bound_ball[other_ball].center_y = yy;
                                }

                                // other_ball was moved, so it is queued again unless it is still
                                // pending.
                                bool other_ball_not_pending = true;
                                // Searches the pending part of the queue, the entries after
                                // position j, for other_ball. The search stops early by setting
                                // num to the end.
                                for (int num = j + 1; num < num_of_will_check; num++)
                                {
                                    if (will_check_list[num] == other_ball)
                                    {
                                        other_ball_not_pending = false;
                                        num = num_of_will_check;
                                    }
                                }
                                if (other_ball_not_pending)
                                {
                                    // The loop below counts only entries before index j.
                                    int times_queued = 0;
                                    // Counts how often other_ball was already queued before position
                                    // j. A ball is queued at most 6 times this way, so the queue cannot
                                    // grow without end when balls keep pushing each other.
                                    for (int num = 0; num < j; num++)
                                    {
                                        if (will_check_list[num] == other_ball)
                                        {
                                            times_queued++;
                                        }
                                    }
                                    // The new entry goes at index num_of_will_check, and the count
                                    // grows by one.
                                    if (times_queued <= 5)
                                    {
                                        will_check_list[num_of_will_check] = other_ball;
                                        num_of_will_check = num_of_will_check + 1;
                                    }
                                }

                            }
                        }
                    }
                }

                // If ball j ended exactly where it started, it is not requeued. Balls it hit were
                // already queued above.
                if (start_x == bound_ball[j].center_x && start_y == bound_ball[j].center_y)
                {
                    return;
                }

                // The same pending search as for other_ball, now for j itself.
                bool not_pending = true;
                for (int num = j + 1; num < num_of_will_check; num++)
                {
                    if (will_check_list[num] == j)
                    {
                        not_pending = false;
                        num = num_of_will_check;
                    }
                }

                if (not_pending)
                {
                    int times_queued = 0;
                    for (int num = 0; num < j; num++)
                    {
                        if (will_check_list[num] == j)
                        {
                            times_queued++;
                        }
                    }

                    // The same cap of six earlier entries applies before j is appended.
                    if (times_queued <= 5)
                    {
                        will_check_list[num_of_will_check] = j;
                        num_of_will_check = num_of_will_check + 1;
                    }
                }

            }
        
    }
}
