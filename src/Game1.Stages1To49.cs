using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Storage;

namespace UniversalGravitationW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fills 49 consecutive slots of every stage_data_* array, one slot per region below
        /// (stages 0 to 48), and returns the last index it wrote. Each region adds one to
        /// preparing_stage before writing, so the argument is the index just before stage 0. Called
        /// with k, stage 0 lands at k + 1 and stage 48 at k + 49. Every stage_data_* array must
        /// therefore be at least k + 50 long. Otherwise the first write past the end throws
        /// IndexOutOfRangeException, and the stages already written stay filled.
        /// </summary>
        public int set_stage_init1(int preparing_stage)
        {
            #region set stage 0 data
            // The increment comes first in every region, so the slot written here is one past the
            // argument. Removing or reordering any increment shifts every later stage by one slot
            // and makes two regions write the same index, where the later region silently
            // overwrites the earlier.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            // Width and height are set before any object in the region because the border walls
            // read them. Balls, extra walls and goal holes are literal numbers, so changing the
            // size does not move them.
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            // The count is stored first and then used as the array length, so the two always
            // agree. A count of 0 still produces an empty array, never null. Writing more entries
            // than the count throws IndexOutOfRangeException. Writing fewer leaves null slots.
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 210, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            // Relative to ball 0 this ball starts 100 further along the second coordinate, with
            // velocity (1.654 − (−0.25), −0.018125) = (1.904, −0.018125). Stage 4 uses the same
            // values with ball 0 at rest. Many later stages copy this pair, and they keep the
            // 1.904 difference whenever they change ball 0's speed.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 210, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            // The count must cover the four border walls plus any extra walls, because the border
            // walls always take indexes 0 to 3.
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // The four border walls are built from stage_data_width and stage_data_height, so
            // those two must be assigned earlier in the region. For 540 × 540, wall 0 gets (40,
            // 550, 540, 20), walls 1 and 2 get (40, 50, 20, 500) and (560, 50, 20, 500), and wall
            // 3 gets (40, 30, 540, 20). Every region repeats these four formulas.
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            // Zero circle walls still allocates a zero-length array, so the slot for this stage is
            // empty rather than null. The same holds for every zero count below.
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            // Every region allocates exactly one goal hole, always at index 0.
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(470, 140, 80);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            // Stage 0 has no black holes and no white holes. Stage 1, below, differs from it only
            // by one black hole.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            // Each call allocates new arrays and new objects for every slot. Anything read from
            // these slots before this method runs is no longer referenced from them afterwards.
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 1 data
            // Stage 1 copies stage 0's size, balls, border and goal exactly. The data is
            // duplicated, not shared, so editing one stage does not change the other.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 210, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 210, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(470, 140, 80);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 1;
            // The only element that sets stage 1 apart from stage 0.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(510, 500, 30, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 2 data
            // Stage 2 uses stage 0's layout with both balls moved from x 210 to x 150 and one
            // white hole added.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(470, 140, 80);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(300, 300, 30, 0, 0, 99999999, 15, 20, 0);
            #endregion

            #region set stage 3 data
            // The first 1000 × 1000 stage. The border formulas give wall 0 the values (40, 1010,
            // 1000, 20) and wall 2 the value 1020 for its first argument.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 1000;
            // Side walls get 1000 − 40 = 960 for their fourth argument.
            stage_data_height[preparing_stage] = 1000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 500, 600, 25, -2.55, 0, 100, 400, 0, 100, 100, 250);
            // -0.6459999999999999 is what double arithmetic gives for -2.55 + 1.904. Ball 1
            // therefore moves at 1.904 relative to ball 0 in x, the same relative value as in
            // stages 0 and 4. If ball 0's x velocity changes, this value must move by the same
            // amount to keep that offset.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 500, 700, 10, -0.6459999999999999, -0.018125, 100, 400, 0, 200, 200, 200);
            // The third ball is the first whose first argument is 2. In every stage, ball 0 takes
            // 0, ball 1 takes 1, and every later ball takes 2.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 500, 400, 50, 0.7, 0, 100, 400, 0, 5, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(930, 140, 80);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 4 data
            // Stage 4 is the reference ring. Ball 0 is at rest at (200, 400) and four balls sit
            // 100 away in each axis direction.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            // Balls 1 to 4 use the same magnitudes, 1.904 and 0.018125, in swapped and negated
            // positions. Each one matches the ball on the opposite side of ball 0.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 500, 10, 1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 200, 300, 10, -1.904, 0.018125, 100, 400, 0, 3, 0, 0);
            // Ball index 3 still uses 2 as its first argument. That value is repeated for balls,
            // not counted up.
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 300, 400, 10, -0.018125, -1.904, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] =
                new BoundBall(2, 100, 400, 10, 0.018125, 1.904, 100, 400, 0, 6, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(470, 140, 80);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 5 data
            // Stage 5 uses stage 0's balls with a fifth wall and the goal moved to the left side.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 210, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 210, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 5;
            // Five walls: the four border walls plus one extra wall at index 4.
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // The first argument 40 matches the left border wall. 40 + 370 = 410 leaves a gap
            // before the right border wall at 560.
            stage_data_sw[preparing_stage][4] = new SquareWall(40, 280, 370, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 6 data
            // Stage 6 moves ball 1 100 to the other side of ball 0, at y 300 instead of 500.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 210, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            // Both velocity components are stage 0's values with the sign flipped. Relative to
            // ball 0 this gives (−1.654 + 0.25, 0.018125) = (−1.404, 0.018125), not the 1.904 used
            // elsewhere.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 210, 300, 10, -1.654, 0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(470, 140, 80);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(510, 500, 20, 0, 0, 5000, 15, 20, 4000);
            #endregion

            #region set stage 7 data
            // Stage 7 is 800 × 800 with ball 0 at rest in the middle and eight balls around it.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 800;
            stage_data_height[preparing_stage] = 800;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 9;
            // Nine balls: ball 0, ball 1 and seven more with first argument 2.
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 400, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 400, 600, 10, -0.952, -0.0090625, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 400, 200, 10, 0.952, 0.0090625, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 600, 400, 10, -0.0090625, 0.952, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] =
                new BoundBall(2, 200, 400, 10, 0.0090625, -0.952, 100, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][5] =
                new BoundBall(2, 258.578644, 541.421356, 10, 0.679573, 0.666757, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][6] =
                new BoundBall(2, 541.421356, 541.421356, 10, 0.666757, -0.679573, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][7] =
                new BoundBall(2, 541.421356, 258.578644, 10, -0.679573, -0.666757, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][8] =
                new BoundBall(2, 258.578644, 258.578644, 10, -0.666757, 0.679573, 100, 400, 0, 0, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(300, 290, 100);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 8 data
            // Stage 8 reuses stage 0's pair of balls moved to (800, 800) and (800, 900) in a 1000
            // × 1000 field, with the goal at (940, 930).
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 1000;
            stage_data_height[preparing_stage] = 1000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 800, 800, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 800, 900, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // −7 is by far the largest starting speed in this method. The ball starts at (950,
            // 900), next to the goal.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 950, 900, 10, -7, 0, 100, 400, 0, 3, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(940, 930, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 9 data
            // Stage 9 is the first stage with circle walls. Stage 30 repeats the same five circle
            // walls with other balls.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 210, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 210, 500, 10, 1.654, -0.018125, 100, 400, 0, 240, 240, 240);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 5;
            // Five circle walls, indexes 0 to 4. The count must match the number of entries below.
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set data for circle walls
            stage_data_cw[preparing_stage][0] = new CircleWall(340, 100, 50);
            // The third argument of the circle walls ranges from 40 to 100. Stage 30 copies all
            // five lines, so an edit here does not carry over.
            stage_data_cw[preparing_stage][1] = new CircleWall(500, 330, 100);
            stage_data_cw[preparing_stage][2] = new CircleWall(300, 250, 40);
            stage_data_cw[preparing_stage][3] = new CircleWall(100, 200, 60);
            stage_data_cw[preparing_stage][4] = new CircleWall(350, 500, 50);

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(470, 140, 80);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 10 data
            // Stage 10 uses stage 2's ball pair at x 150 and adds three still balls.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // These three balls all start with zero velocity and share 20 as their fourth
            // argument. Their tenth arguments are 4, 3 and 2.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 90, 80, 20, 0, 0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 530, 520, 20, 0, 0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][4] =
                new BoundBall(2, 530, 80, 20, 0, 0, 100, 400, 0, 2, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 11 data
            // Stage 11 is the only stage whose width and height differ without either being 540:
            // 980 × 1280.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 980;
            // With these sizes the border formulas give wall 0 the values (40, 1290, 980, 20),
            // walls 1 and 2 the fourth argument 1240, and wall 2 the first argument 1000.
            stage_data_height[preparing_stage] = 1280;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 810, 150, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 810, 250, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 8;
            // Eight walls: the four border walls plus four extra walls at indexes 4 to 7.
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4 and 5 continue each other: wall 4 runs from 50 with fourth argument 300,
            // ending at 350, where wall 5 starts.
            stage_data_sw[preparing_stage][4] = new SquareWall(680, 50, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(360, 350, 20, 300, 0, 0, 0, 0);
            // Wall 6 starts where wall 5 ends: 350 + 300 = 650.
            stage_data_sw[preparing_stage][6] = new SquareWall(360, 650, 640, 20, 0, 0, 0, 0);
            // Wall 7 starts at first argument 60, so it meets the left border wall (40 + 20 = 60).
            // 60 + 640 = 700.
            stage_data_sw[preparing_stage][7] = new SquareWall(60, 990, 640, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 1210, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 12 data
            // Stage 12 starts the two main balls at rest on opposite sides of an extra wall.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 4;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 100, 80, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            // Ball 0 is at x 100 and ball 1 at x 500, with wall 4 at x 300 between them. Both
            // start with zero velocity.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 500, 80, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // Ball 2's fourth argument is 25, the same as ball 0's. Most other balls with first
            // argument 2 use 10 or 20.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 200, 450, 25, 1, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 430, 260, 10, 1, 0, 100, 400, 0, 5, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Second argument 40 plus fourth argument 510 gives 550, the second argument of the
            // bottom border wall.
            stage_data_sw[preparing_stage][4] = new SquareWall(300, 40, 20, 510, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(310, 460, 60);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 13 data
            // Stage 13 places several positions relative to the stage size. Changing the 1000 ×
            // 1000 size moves those balls, walls and the goal, but not the literal ones.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 1000;
            stage_data_height[preparing_stage] = 1000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 10;
            // Ten balls: ball 0, ball 1 and eight with first argument 2.
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 290, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 290, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 110, 90, 40, 0.1, 1.7, 100, 400, 0, 4, 0, 0);
            // With 1000 × 1000, width − 30 = 970 and height − 60 = 940. The same expressions are
            // used for balls 4, 5, 8 and 9.
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, stage_data_width[preparing_stage] - 30, stage_data_height[preparing_stage] - 60, 40, -0.2, -1.5, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] =
                new BoundBall(2, 110, stage_data_height[preparing_stage] - 60, 40, 0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] =
                new BoundBall(2, stage_data_width[preparing_stage] - 30, 80, 40, 0, 0, 100, 400, 0, 3, 0, 0);
            // Balls 6 and 7 use 90 as their seventh argument. Every other ball in this method uses
            // 100 there.
            stage_data_bb[preparing_stage][6] =
                new BoundBall(2, 540, 90, 40, 2, 0.1, 90, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][7] =
                new BoundBall(2, 110, 500, 40, 0.3, -1.1, 90, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][8] =
                new BoundBall(2, stage_data_width[preparing_stage] - 30, 390, 40, 0.1, 2, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][9] =
                new BoundBall(2, 640, stage_data_height[preparing_stage] - 60, 40, -2.5, 0.2, 100, 400, 0, 4, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4 and 5 take height − 240 = 760 as their third argument. Wall 5's second
            // argument is height − 130 = 870.
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 150, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(160, stage_data_height[preparing_stage] - 130, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            // Walls 6 and 7 take height − 280 = 720 as their fourth argument. Wall 7's first
            // argument is width − 100 = 900.
            stage_data_sw[preparing_stage][6] = new SquareWall(160, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(stage_data_width[preparing_stage] - 100, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 180, stage_data_height[preparing_stage] - 220, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 14 data
            // Stage 14 is 2000 × 540. The border formulas give wall 0 and wall 3 the third
            // argument 2000 and wall 2 the first argument 2020.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 2000;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 300, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 300, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(1940, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 1;
            // One white hole, placed at (1920, 460) near the goal.
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(1920, 460, 10, 0, 0, 5000, 10, 20, 0);
            #endregion

            #region set stage 15 data
            // Stage 15 gives ball 0 and ball 1 the same extra velocity (0.05, −0.4) on top of
            // stage 0's values, and adds a third ball.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            // Three balls: the main pair plus one at (260, 400).
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 210, 400, 25, -0.2, -0.4, 100, 400, 0, 100, 100, 250);
            // 1.704 − (−0.2) = 1.904 and −0.418125 − (−0.4) = −0.018125. Both balls received the
            // same extra (0.05, −0.4), so the usual offset between balls 0 and 1 is unchanged.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 210, 500, 10, 1.704, -0.418125, 100, 400, 0, 240, 240, 240);
            // Relative to ball 0 this ball starts 50 further along the first coordinate. Its
            // velocity offset is (−0.22737500000000002 − (−0.2), 2.456 − (−0.4)) ≈ (−0.027375,
            // 2.856).
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 210 + 50, 400, 10, -0.22737500000000002, 2.456, 100, 400, 0, 2, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // The extra wall starts at the top border (50) with fourth argument 100, so it ends at
            // 150.
            stage_data_sw[preparing_stage][4] = new SquareWall(380, 50, 20, 100, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 16 data
            // Stage 16 places one black hole between the balls at x 180 and the goal at x 480.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 180, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 180, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(310, 400, 20, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 17 data
            // Stage 17 surrounds the balls with four white holes at the corners of a square.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 290, 350, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 290, 450, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 4;
            // Four white holes. Their first two arguments take every combination of 160 and 420.
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(160, 190, 20, 0, 0, 20000, 10, 20, 10000);
            stage_data_wh[preparing_stage][1] = new WhiteHole(160, 450, 20, 0, 0, 20000, 10, 20, 0);
            stage_data_wh[preparing_stage][2] = new WhiteHole(420, 190, 20, 0, 0, 20000, 10, 20, 15000);
            stage_data_wh[preparing_stage][3] = new WhiteHole(420, 450, 20, 0, 0, 20000, 10, 20, 5000);
            #endregion

            #region set stage 18 data
            // Stage 18 splits the field with two walls in line at x 300.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 170, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 170, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 runs from 50 with fourth argument 210, ending at 260.
            stage_data_sw[preparing_stage][4] = new SquareWall(300, 50, 20, 210, 0, 0, 0, 0);
            // Wall 5 starts at 340, leaving 80 between it and wall 4 (340 − 260). Wall 5 ends at
            // 340 + 210 = 550, the bottom border's second argument.
            stage_data_sw[preparing_stage][5] = new SquareWall(300, 340, 20, 210, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 19 data
            // Stage 19 is 540 × 2000. The balls start near the bottom at y 1800 and 1900 and the
            // goal is at y 130.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            // With this height the side walls get 1960 for their fourth argument and the bottom
            // wall gets 2010 for its second.
            stage_data_height[preparing_stage] = 2000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 310, 1800, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 310, 1900, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 3;
            // Three black holes evenly spaced 500 apart along x 300. Stage 44 repeats them with
            // third argument 21 instead of 15.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(300, 1500, 15, 0, 0);
            // The spacing is 1500, 1000, 500, so a fourth hole in the same pattern would need y 0.
            stage_data_bh[preparing_stage][1] = new BlackHole(300, 1000, 15, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(300, 500, 15, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 20 data
            // Stage 20 is stage 4's ring without the two side balls, with ball 0 at (200, 350).
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 350, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 450, 10, 1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 200, 250, 10, -1.904, 0.018125, 100, 400, 0, 3, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 (380, 50, 20, 100) also appears in stages 15 and 45.
            stage_data_sw[preparing_stage][4] = new SquareWall(380, 50, 20, 100, 0, 0, 0, 0);
            // Wall 5 starts at 460 with third argument 100, ending at 560, where the right border
            // wall begins.
            stage_data_sw[preparing_stage][5] = new SquareWall(460, 210, 100, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 21 data
            // Stage 21 combines a stage-4 style pair at distance 100 with two heavier balls at
            // distance 200, in a 1000 × 1000 field with circle walls.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 1000;
            stage_data_height[preparing_stage] = 1000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 300, 300, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 300, 400, 10, 1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 300, 200, 10, -1.904, 0.018125, 100, 400, 0, 5, 0, 0);
            // Balls 3 and 4 sit 200 to either side of ball 0 at (300, 300). Their velocities are
            // (0, 1.6) and (0, −1.6), with no small second component.
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 500, 300, 20, 0, 1.6, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][4] =
                new BoundBall(2, 100, 300, 20, 0, -1.6, 100, 400, 0, 6, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 5;
            // Five circle walls, placed between the balls and the goal at (940, 930).
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set data for circle walls
            stage_data_cw[preparing_stage][0] = new CircleWall(700, 450, 40);
            stage_data_cw[preparing_stage][1] = new CircleWall(300, 600, 30);
            stage_data_cw[preparing_stage][2] = new CircleWall(500, 650, 30);
            stage_data_cw[preparing_stage][3] = new CircleWall(900, 700, 40);
            stage_data_cw[preparing_stage][4] = new CircleWall(700, 850, 50);

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(940, 930, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 22 data
            // Stage 22 starts both main balls at rest above and below a split wall.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            // Ball 0 at y 200 and ball 1 at y 400 lie on opposite sides of walls 4 and 5 at y 290.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 400, 10, 0, 0, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 runs from 40 with third argument 250, ending at 290.
            stage_data_sw[preparing_stage][4] = new SquareWall(40, 290, 250, 20, 0, 0, 0, 0);
            // Wall 5 starts at 330, leaving 40 between the two walls (330 − 290). It ends at 600.
            stage_data_sw[preparing_stage][5] = new SquareWall(330, 290, 270, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 23 data
            // Stage 23 is the densest 540 × 540 stage: ten walls, three black holes and four white
            // holes.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 250, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 250, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 10;
            // Ten walls: the four border walls plus six extra walls at indexes 4 to 9.
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4 to 7 join end to end. Wall 4 ends at 150 (130 + 20), where wall 5 starts.
            // Wall 5 ends at 470 (150 + 320), where wall 6 ends (450 + 20). Wall 7 starts at 460,
            // where wall 6 ends (160 + 300).
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 130, 330, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(140, 150, 20, 320, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(160, 450, 300, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(460, 220, 20, 340, 0, 0, 0, 0);
            // Wall 8 starts at 200 and is 20 deep, so it ends at 220, where wall 7 starts.
            stage_data_sw[preparing_stage][8] = new SquareWall(460, 200, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(390, 50, 20, 100, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 3;
            // Three black holes at three corners: (520, 510), (100, 90) and (100, 510).
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(520, 510, 20, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(100, 90, 20, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(100, 510, 20, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 4;
            // Four white holes, all with the same last four arguments (1000, 10, 10, 0).
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(520, 250, 20, 0, 0, 1000, 10, 10, 0);
            stage_data_wh[preparing_stage][1] = new WhiteHole(360, 90, 20, 0, 0, 1000, 10, 10, 0);
            stage_data_wh[preparing_stage][2] = new WhiteHole(100, 180, 20, 0, 0, 1000, 10, 10, 0);
            stage_data_wh[preparing_stage][3] = new WhiteHole(410, 510, 20, 0, 0, 1000, 10, 10, 0);
            #endregion

            #region set stage 24 data
            // Stage 24 puts one large ball inside a walled box in the middle of a 1000 × 1000
            // field.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 1000;
            stage_data_height[preparing_stage] = 1000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 300, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // This ball's fourth argument is 100, the largest of any ball in this method. It
            // starts at (540, 500), inside the box formed by walls 4 to 7.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 540, 500, 100, 1, 0.7, 100, 400, 0, 4, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // The box closes up: 320 + 440 = 760 = 740 + 20 across, and 300 + 400 = 700, where
            // wall 5 starts, vertically. Wall 4 ends at 280 + 20 = 300, where walls 6 and 7 start.
            stage_data_sw[preparing_stage][4] = new SquareWall(320, 280, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(320, 700, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(320, 300, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(740, 300, 20, 400, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(940, 930, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 25 data
            // Stage 25 starts both main balls at rest above a split wall, with a short channel
            // below the gap.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 400, 10, 0, 0, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 runs from 60 with third argument 230, ending at 290. Wall 5 starts at 330,
            // leaving 40 between them.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 330, 230, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(330, 330, 230, 20, 0, 0, 0, 0);
            // Walls 6 and 7 start right under the gap. Wall 7 ends at 290 (270 + 20) and wall 6
            // starts at 330, so the channel is exactly as wide as the gap.
            stage_data_sw[preparing_stage][6] = new SquareWall(330, 350, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(270, 350, 20, 100, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 26 data
            // Stage 26 puts the balls below a long wall and the goal above it on the left.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 420, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 520, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // The third ball starts at rest at (250, 200), on the goal's side of wall 4.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 250, 200, 15, 0, 0, 100, 400, 0, 4, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 uses 20 as its first argument, while every border wall starts at 40.
            stage_data_sw[preparing_stage][4] = new SquareWall(20, 280, 430, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 27 data
            // Stage 27 flanks a goal at mid-height on the right edge with two black holes.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 300, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 2;
            // Two black holes at (520, 100) and (520, 500), above and below the goal at (480,
            // 300).
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(520, 100, 30, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(520, 500, 30, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 28 data
            // Stage 28 starts both main balls at rest inside a pocket formed by walls 4 to 6.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 300, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 400, 10, 0, 0, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 7;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 ends at 210 + 20 = 230, where wall 6 starts. Wall 6 ends at 230 + 140 = 370,
            // where wall 5 sits.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 210, 170, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(210, 370, 170, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(210, 230, 20, 140, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 29 data
            // Stage 29 guards the goal at (480, 300) with two white holes at the same x, one above
            // and one below.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 300, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 2;
            // Both white holes use sixth argument 99999999, as in stages 2 and 38, and 20 and 30
            // as seventh and eighth.
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(460, 150, 30, 0, 0, 99999999, 20, 30, 0);
            stage_data_wh[preparing_stage][1] = new WhiteHole(460, 450, 30, 0, 0, 99999999, 20, 30, 0);
            #endregion

            #region set stage 30 data
            // Stage 30 reuses stage 9's five circle walls and gives all three balls velocities
            // lowered by 0.2 in x.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            // Three balls: the main pair plus one at (150, 300), 100 on the other side of ball 0.
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 400, 25, -0.25 - 0.2, 0, 100, 400, 0, 100, 100, 250);
            // The sums are constant and evaluate to -0.45 and 1.454. Taking 0.2 off both balls
            // keeps the difference at 1.904, and the third ball's 1.454 gives it the same 1.904
            // difference from ball 0 in x.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 500, 10, 1.654 - 0.2, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 150, 300, 10, 1.654 - 0.2, 0.018125, 100, 400, 0, 3, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 5;
            // The same five circle walls as stage 9. Each stage has its own copy, so edits must be
            // made in both.
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set data for circle walls
            stage_data_cw[preparing_stage][0] = new CircleWall(340, 100, 50);
            stage_data_cw[preparing_stage][1] = new CircleWall(500, 330, 100);
            stage_data_cw[preparing_stage][2] = new CircleWall(300, 250, 40);
            stage_data_cw[preparing_stage][3] = new CircleWall(100, 200, 60);
            stage_data_cw[preparing_stage][4] = new CircleWall(350, 500, 50);

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 31 data
            // Stage 31 starts the two main balls at rest in different lanes of a zig-zag formed by
            // three walls.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 520, 500, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            // Ball 0 starts at (520, 500) and ball 1 at (100, 500), separated by walls 4 to 6.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 100, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 7;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4 and 6 start at 150 and wall 5 at 50, each with fourth argument 400. Walls 4
            // and 6 therefore reach 550, the bottom border's second argument. Stage 43 repeats
            // these three walls and the goal.
            stage_data_sw[preparing_stage][4] = new SquareWall(170, 150, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(300, 50, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(430, 150, 20, 400, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(505, 470, 55);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 32 data
            // Stage 32 fills the right side of the field with ten balls that all have fourth
            // argument 25.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 12;
            // Twelve balls, the most in this method. The count must stay equal to the number of
            // entries below.
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // The tenth arguments of balls 2 to 11 run 0 to 6 and then restart at 0.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 450, 100, 25, 1, 0.5, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 500, 150, 25, -0.7, -0.8, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] =
                new BoundBall(2, 380, 180, 25, -1.4, 1.1, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] =
                new BoundBall(2, 535, 220, 25, 0.9, 0.5, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][6] =
                new BoundBall(2, 390, 260, 25, -1.1, 1.2, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][7] =
                new BoundBall(2, 530, 310, 25, -1.6, -0.7, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][8] =
                new BoundBall(2, 440, 340, 25, 0.8, 1.3, 100, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][9] =
                new BoundBall(2, 390, 380, 25, 1, -0.5, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][10] =
                new BoundBall(2, 530, 430, 25, -0.9, 0.8, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][11] =
                new BoundBall(2, 400, 500, 25, -1, 1.1, 100, 400, 0, 2, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 7;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 ends at 210 + 110 = 320, where wall 5 starts. Wall 6 runs from the top border
            // at 50 with fourth argument 130, ending at 180, the second argument of walls 4 and 5.
            stage_data_sw[preparing_stage][4] = new SquareWall(210, 180, 110, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(320, 180, 20, 270, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(210, 50, 20, 130, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(300, 105, 30, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 33 data
            // Stage 33 is a plain 1000 × 1000 field with one white hole in the centre.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 1000;
            stage_data_height[preparing_stage] = 1000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 150, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 250, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(940, 930, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(500, 500, 10, 0, 0, 3000, 15, 30, 2000);
            #endregion

            #region set stage 34 data
            // Stage 34 places ball 0 above and ball 1 beside an L of walls 4 and 5, with a large
            // black hole inside the L.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 110, 330, 25, -0, 0, 100, 400, 0, 100, 100, 250);
            // The -0 given to ball 0 above is the int expression 0 negated, which is plain 0. It
            // reaches the double parameter as +0.0, the same as writing 0.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 260, 500, 10, 0, 0, 100, 400, 0, 240, 240, 240);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 ends at 60 + 170 = 230, where wall 5 ends (210 + 20). Wall 5 runs from 400,
            // directly under wall 4 (380 + 20), to 550.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 380, 170, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(210, 400, 20, 150, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 1;
            // The black hole's third argument is 70, the largest of any black hole in this method.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(140, 470, 70, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 35 data
            // Stage 35 stacks three rows of wall pieces with alternating gaps. The balls start at
            // rest at the bottom and the goal is at the top left.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 390, 100, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 390, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 10;
            // Ten walls: the four border walls plus six pieces at indexes 4 to 9, two per row.
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // With third argument 125, the row at 160 covers 60 to 185 and 310 to 435. The row at
            // 290 covers 185 to 310 and 435 to 560, which fills exactly the first row's gaps. The
            // row at 420 repeats the row at 160.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(310, 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(185, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(435, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(60, 420, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(310, 420, 125, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(120, 105, 55);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 36 data
            // Stage 36 puts two black holes at x 370, above and below the goal at (480, 300).
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 200, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 300, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 300, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 2;
            // Two black holes at (370, 100) and (370, 500), the same pattern as stage 27 but
            // closer to the balls.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(370, 100, 20, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(370, 500, 20, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 37 data
            // Stage 37 is a maze of eight extra walls with the goal at (110, 110). Stage 46
            // repeats the walls and the goal and adds a third ball.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 100, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 100, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 12;
            // Twelve walls: the four border walls plus eight maze walls at indexes 4 to 11.
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 starts at 40 and ends at 360. Wall 5 runs from 60 to 280 at 440. Wall 6 ends
            // at 440 (140 + 300), where wall 5 sits.
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 40, 20, 320, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(60, 440, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(260, 140, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(260, 120, 200, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(260, 340, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(360, 460, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][10] = new SquareWall(460, 360, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][11] = new SquareWall(360, 230, 200, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(110, 110, 50);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 38 data
            // Stage 38 places five white holes between the balls and the goal.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 5;
            // Five white holes, all with the same last four arguments (99999999, 10, 20, 0).
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(200, 200, 30, 0, 0, 99999999, 10, 20, 0);
            // The first two arguments of the five white holes are (200, 200), (341, 259), (400,
            // 400), (280, 220) and (380, 320).
            stage_data_wh[preparing_stage][1] = new WhiteHole(341, 259, 30, 0, 0, 99999999, 10, 20, 0);
            stage_data_wh[preparing_stage][2] = new WhiteHole(400, 400, 30, 0, 0, 99999999, 10, 20, 0);
            stage_data_wh[preparing_stage][3] = new WhiteHole(280, 220, 30, 0, 0, 99999999, 10, 20, 0);
            stage_data_wh[preparing_stage][4] = new WhiteHole(380, 320, 30, 0, 0, 99999999, 10, 20, 0);
            #endregion

            #region set stage 39 data
            // Stage 39 lines the bottom edge with ten small black holes.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 150, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 250, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 10;
            // Ten black holes at y 520 with x running from 80 to 530 in steps of 50 (80 + 9 × 50 =
            // 530). Adding an eleventh in the same pattern would give x 580, beyond the right
            // border wall's 560.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(80, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(130, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(180, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(230, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(280, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][5] = new BlackHole(330, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(380, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][7] = new BlackHole(430, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][8] = new BlackHole(480, 520, 10, 0, 0);
            stage_data_bh[preparing_stage][9] = new BlackHole(530, 520, 10, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 40 data
            // Stage 40 lines up three balls at rest in a strip between the top border and wall 4.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 4;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 100, 150, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            // Balls 1 to 3 share y 65. Ball 0 starts at (100, 150), below wall 4.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 80, 65, 10, 0, 0, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 250, 65, 10, 0, 0, 100, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 450, 65, 10, 0, 0, 100, 400, 0, 5, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 sits at 80 with fourth argument 20, ending at 100. The third argument 450
            // stops it at 510, short of the right border wall at 560.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 80, 450, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 470, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 41 data
            // Stage 41 splits the field with two double walls. Ball 0 starts above them, ball 1
            // below, and two balls sit between.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 4;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 130, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 130, 400, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // y 302.5 puts balls 2 and 3 in the band between the walls at 250 and 330.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 90, 302.5, 25, 0, 0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 530, 302.5, 25, 0, 0, 100, 400, 0, 5, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Each double wall leaves 40 between its pieces: 60 + 230 = 290 and 330. Walls 6 and 7
            // repeat walls 4 and 5 at 330.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 250, 230, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(330, 250, 230, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(60, 330, 230, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(330, 330, 230, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 42 data
            // Stage 42 pairs one black hole below the goal with one white hole on the opposite
            // side.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 1;
            // One black hole at (460, 450) and one white hole at (160, 150), across the field from
            // each other.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(460, 450, 40, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 1;
            // The white hole's last two arguments pair 25 and 2000 with the sixth argument 3000.
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(160, 150, 30, 0, 0, 3000, 15, 25, 2000);
            #endregion

            #region set stage 43 data
            // Stage 43 uses stage 31's walls and goal, with ball 0 moved to x 510 and a third ball
            // added.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 510, 500, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 100, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // The third ball starts at rest at (350, 500), in the lane between walls 5 and 6.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 350, 500, 10, 0, 0, 100, 400, 0, 3, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 7;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Copies of stage 31's walls 4 to 6. Each stage holds its own instances.
            stage_data_sw[preparing_stage][4] = new SquareWall(170, 150, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(300, 50, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(430, 150, 20, 400, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(505, 470, 55);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 44 data
            // Stage 44 is stage 19's 540 × 2000 layout with the balls at x 300 and larger black
            // holes.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 2000;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 300, 1800, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 300, 1900, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 3;
            // Three black holes at the same y values as stage 19 (1500, 1000, 500), with third
            // argument 21 instead of 15.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(300, 1500, 21, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(300, 1000, 21, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(300, 500, 21, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 45 data
            // Stage 45 is stage 4's five-ball ring placed inside stage 20's walls.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 200, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 200, 500, 10, 1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            // Balls 1 to 4 repeat stage 4's values exactly. Stage 4 holds its own copy.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 200, 300, 10, -1.904, 0.018125, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] =
                new BoundBall(2, 300, 400, 10, -0.018125, -1.904, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] =
                new BoundBall(2, 100, 400, 10, 0.018125, 1.904, 100, 400, 0, 6, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][4] = new SquareWall(380, 50, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(460, 210, 100, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 46 data
            // Stage 46 is stage 37's maze and goal with a third ball at rest at (400, 300).
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 100, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 100, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 400, 300, 10, 0, 0, 100, 400, 0, 6, 0, 0);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 12;
            // Twelve walls, identical to stage 37's. Both stages hold separate copies.
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 40, 20, 320, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(60, 440, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(260, 140, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(260, 120, 200, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(260, 340, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(360, 460, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][10] = new SquareWall(460, 360, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][11] = new SquareWall(360, 230, 200, 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(110, 110, 50);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 47 data
            // Stage 47 puts one black hole in the middle of the field.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 540;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(480, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set data for black holes
            stage_data_bh[preparing_stage][0] = new BlackHole(310, 300, 30, 0, 0);

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            #endregion

            #region set stage 48 data
            // Stage 48 is 2000 × 540 like stage 14. Here the balls start with large x velocities
            // and a big ball sits behind them.
            preparing_stage = preparing_stage + 1;

            //set size of screen
            stage_data_width[preparing_stage] = 2000;
            stage_data_height[preparing_stage] = 540;

            //set num of BBs and allocate Boundball BBs
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];

            //set data of each BB
            stage_data_bb[preparing_stage][0] =
                new BoundBall(0, 320, 300, 25, 8, 0, 100, 400, 0, 100, 100, 250);
            // The x velocities 8 and 9 are the largest positive ones in this method, and their
            // second components are 0.
            stage_data_bb[preparing_stage][1] =
                new BoundBall(1, 320, 400, 10, 9, 0, 100, 400, 0, 200, 200, 200);
            // This ball's fourth argument is 100, and its last three arguments (200, 200, 200)
            // match ball 1's. Every other ball with first argument 2 in this method uses a small
            // first value there.
            stage_data_bb[preparing_stage][2] =
                new BoundBall(2, 160, 300, 100, 0, 0, 100, 400, 0, 200, 200, 200);

            //set num of square walls and allocate walls
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];

            //set data for square walls
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);

            //set num of circle walls and allocate walls
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];

            //set num of goal holes and allocate goal holes
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];

            //set data for goal holes
            stage_data_gh[preparing_stage][0] = new GoalHole(1940, 130, 70);

            //set num of black holes and allocate black holes
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];

            //set num of white holes and allocate white holes
            stage_data_num_of_wh[preparing_stage] = 1;
            // One white hole near the goal, as in stage 14. Here it is at y 450 instead of 460,
            // with sixth argument 3000.
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];

            //set data for white holes
            stage_data_wh[preparing_stage][0] = new WhiteHole(1920, 450, 10, 0, 0, 3000, 10, 20, 0);
            #endregion

            // Each region adds exactly one, so this is always the argument plus 49, the slot
            // holding stage 48. Adding or removing a region changes this return value by one.
            return preparing_stage;
        }
    }
}
