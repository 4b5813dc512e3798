/*
 * Sets the per-step acceleration constants for gravity, black holes and white holes, and moves
 * per-stage records between the working arrays and a saved copy for each world. The world chosen
 * by another_world decides both the sign of gravity and which saved copy is used.
 * get_present_world_record must run before another_world changes, or the working records are saved
 * into the other world's copy.
 */
namespace UniversalGravitationW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        public void set_gravitation()
        {
            // All three accelerations start from the same base of 0.03125 before scaling.
            gravity_acceleration = 0.03125;
            if (another_world == 1)
            {
                // Only gravity flips sign in the other world, and black and white hole
                // accelerations stay positive.
                gravity_acceleration = -0.03125;
            }
            black_hole_acceleration = 0.03125;
            white_hole_acceleration = 0.03125;

            // Multipliers are the squares of 2, 1.5, 0.75 and 0.5, so strength 4 in the other
            // world gives gravity -0.03125 * 2.25 = -0.0703125. Strength 3 or any unlisted value
            // keeps the base.
            if (gravity_strength == 5)
            { //007
                gravity_acceleration *= 4.00;
                black_hole_acceleration *= 4.00;
                white_hole_acceleration *= 4.00;
            }
            else if (gravity_strength == 4)
            { //006
                gravity_acceleration *= 2.25;
                black_hole_acceleration *= 2.25;
                white_hole_acceleration *= 2.25;
            }
            else if (gravity_strength == 2)
            { //004
                gravity_acceleration *= 0.5625;
                black_hole_acceleration *= 0.5625;
                white_hole_acceleration *= 0.5625;
            }
            else if (gravity_strength == 1)
            { //003
                gravity_acceleration *= 0.25;
                black_hole_acceleration *= 0.25;
                white_hole_acceleration *= 0.25;
            }
        }

        public void set_present_world_record()
        {
            if (another_world == 1)
            {
                // Loads the other world's saved records into the working arrays; every array needs
                // at least the_number_of_stages entries.
                for (int i = 0; i < the_number_of_stages; i++)
                {
                    minimum_challenge_num[i] = minimum_challenge_num_in_another[i];
                    minimum_clear_time[i] = minimum_clear_time_in_another[i];
                    minimum_explosion_num[i] = minimum_explosion_num_in_another[i];
                    shortest_max_distance[i] = shortest_max_distance_in_another[i];
                }
            }
            else
            {
                for (int i = 0; i < the_number_of_stages; i++)
                {
                    minimum_challenge_num[i] = minimum_challenge_num_in_normal[i];
                    minimum_clear_time[i] = minimum_clear_time_in_normal[i];
                    minimum_explosion_num[i] = minimum_explosion_num_in_normal[i];
                    shortest_max_distance[i] = shortest_max_distance_in_normal[i];
                }
            }
        }

        /// <summary>
        /// Reverse of set_present_world_record: it saves the working records into the copy of the
        /// current world.
        /// </summary>
        public void get_present_world_record()
        {
            if (another_world == 1)
            {
                for (int i = 0; i < the_number_of_stages; i++)
                {
                    minimum_challenge_num_in_another[i] = minimum_challenge_num[i];
                    minimum_clear_time_in_another[i] = minimum_clear_time[i];
                    minimum_explosion_num_in_another[i] = minimum_explosion_num[i];
                    shortest_max_distance_in_another[i] = shortest_max_distance[i];
                }
            }
            else
            {
                for (int i = 0; i < the_number_of_stages; i++)
                {
                    minimum_challenge_num_in_normal[i] = minimum_challenge_num[i];
                    minimum_clear_time_in_normal[i] = minimum_clear_time[i];
                    minimum_explosion_num_in_normal[i] = minimum_explosion_num[i];
                    shortest_max_distance_in_normal[i] = shortest_max_distance[i];
                }
            }
        }
    }
}
