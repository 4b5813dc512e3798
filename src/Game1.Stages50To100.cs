/*
 * Fills Game1's shared per-stage tables for 51 consecutive stages, one hard-coded block per stage.
 * The tables are the width and height, plus a count and an array for each of the BoundBall,
 * SquareWall, CircleWall, GoalHole, BlackHole and WhiteHole lists. set_stage_init2 takes the index
 * of the last stage already filled and increments it before each block. It writes all fourteen
 * fields at that index and returns the final index. Inside a block, width and height come first
 * because the frame walls, most goals and some balls are computed from them, and each count is set
 * before an array of exactly that length is allocated and filled. Every stage_data_* array needs
 * room for at least the input index plus 51, or the first write past its end throws
 * IndexOutOfRangeException.
 */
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
    /// これは、ゲームのメイン クラスです。
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //
        // Ad-hoc function to initialize a stage, 2.
        //
        // input value : preparing_stage : ID number of the stage before the new stage
        // output value: preparing_stage :  ID number of the new stage
        //
        public int set_stage_init2(int preparing_stage)
        {
            // the 20th stage, w=1000, h=1000
            preparing_stage++;
            // The increment just above has already moved preparing_stage to the slot this block
            // fills, so the caller's own index is never written. Width and height are assigned
            // before anything else because the frame walls and the goal below read them back from
            // these arrays.
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            // Each element group keeps the same three-step order: store the count, allocate an
            // array of exactly that length, then fill indices 0 through count−1. A constructor
            // call at an index equal to the count or higher throws IndexOutOfRangeException. A
            // count larger than the filled indices leaves trailing null entries in the array.
            stage_data_num_of_bb[preparing_stage] = 7;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 takes 0 as its first argument and ball 1 takes 1, as in every stage of this
            // method. The other balls here take 2. Ball 0 ends with (100, 100, 250) and ball 1
            // with (200, 200, 200). Unlike most later stages, both already start with nonzero
            // fifth or sixth arguments (−8.0 and −7.0).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 750, 850, 25, -8.0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 850, 750, 10, 0, -7.0, 100, 400, 0, 200, 200, 200);
            // Balls 2–6 share 100, 400, 0 as arguments seven to nine, a triple repeated by almost
            // every ball in this method. They differ in the tenth argument (3, 4, 5, 6, 2), the
            // only one of the last four that varies among these type-2 balls. Their fourth
            // arguments range from 10 to 30.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 830, 940, 30, -6.0, 0.2, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 860, 880, 20, -4.0, -1.0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 890, 850, 10, -3.0, -4.0, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 910, 820, 15, -0.6, -6.0, 100, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 950, 800, 25, 0.4, -5.0, 100, 400, 0, 2, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            // The four frame walls are computed from the stage size instead of being written as
            // literals, so editing width or height moves them together. For 1000×1000 they
            // evaluate to (40, 1010, 1000, 20), (40, 50, 20, 960), (1020, 50, 20, 960) and (40,
            // 30, 1000, 20). Every stage block in this method builds walls 0–3 with these four
            // expressions.
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // A zero count still allocates a zero-length array. The slot therefore holds an empty
            // array for this stage rather than null or whatever an earlier call left there.
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is placed from the stage size: 1000 − 60 = 940 and 1000 − 70 = 930, giving
            // GoalHole(940, 930, 70). Every stage block in this method creates exactly one
            // GoalHole.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            // This stage has neither black holes nor white holes. Both lists still get zero-length
            // arrays, so all fourteen fields of the slot are overwritten.
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 21st stage, w=540, h=540
            preparing_stage++;
            // At 540×540 the frame expressions evaluate to (40, 550, 540, 20), (40, 50, 20, 500),
            // (560, 50, 20, 500) and (40, 30, 540, 20). Most of the smaller stages below share
            // these values.
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            // Only the two balls with first arguments 0 and 1 are created, and both have zero
            // fifth and sixth arguments. In the previous block every ball started with nonzero
            // values there.
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 100, 400, 25, 0.0, 0.0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 100, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // Twelve walls: indices 0–3 are the frame and 4–11 use literal numbers, so the inner
            // walls do not follow width or height if the stage size is changed. The 39th stage
            // block rebuilds this same list of twelve walls as separate objects, so editing one
            // block leaves the other as it was.
            stage_data_num_of_sw[preparing_stage] = 12;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–11 alternate between a third/fourth argument pair of 20 and a length (360,
            // 300, 90) and a length and 20 (220, 200). The first arguments step through 60, 160,
            // 260, 360 and 460.
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 40, 20, 360, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(60, 440, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(260, 140, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(260, 120, 200, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(260, 340, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(360, 460, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][10] = new SquareWall(460, 360, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][11] = new SquareWall(360, 230, 200, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is a literal (110, 110, 50) rather than being computed from width and
            // height. Its third argument, 50, is smaller than the 70 used by most stages in this
            // method.
            stage_data_gh[preparing_stage][0] = new GoalHole(110, 110, 50);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 22nd stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 starts with fifth argument −0.45 and ball 1 with 1.454, a difference of
            // 1.904. The pair most used later in this method, −0.25 and 1.654, keeps the same
            // 1.904 difference. Both balls share 150 as their second argument and sit 100 apart in
            // the third (400 and 500).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 400, 25, -0.45, 0.0, 100, 400, 0, 100, 100, 250);
            // Ball 1's sixth argument, −0.018125, recurs unchanged in most later stages. Its
            // trailing values here are (240, 240, 240) rather than the (200, 200, 200) used in the
            // previous two blocks.
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 500, 10, 1.454, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Five CircleWall objects, each taking three arguments. The 30th stage block starts
            // from nearly the same five values, with two numbers changed, and adds four more. The
            // objects are built separately in each block.
            stage_data_num_of_cw[preparing_stage] = 5;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_cw[preparing_stage][0] = new CircleWall(340, 100, 50);
            stage_data_cw[preparing_stage][1] = new CircleWall(500, 330, 100);
            stage_data_cw[preparing_stage][2] = new CircleWall(300, 250, 40);
            stage_data_cw[preparing_stage][3] = new CircleWall(100, 200, 60);
            stage_data_cw[preparing_stage][4] = new CircleWall(350, 500, 50);
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70) for a width of 540. This width − 60, literal
            // 130 placement recurs in most of the 540-wide stages below.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            // Two BlackHole objects at literal positions. Every BlackHole in this method takes 0
            // for its fourth and fifth arguments, and only the first three arguments vary.
            stage_data_num_of_bh[preparing_stage] = 2;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(100, 90, 30, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(520, 510, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 23rd stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // All three balls start with zero fifth and sixth arguments. Ball 0 starts at (510,
            // 500), close to the goal computed below at (505, 470). Ball 2 takes 30 as its fourth
            // argument and 4 as its tenth.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 510, 500, 25, 0.0, 0.0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 100, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 350, 500, 30, 0, 0, 100, 400, 0, 4, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 7;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–6 all take 20 and 400 as their third and fourth arguments. The first
            // argument steps by 130 (170, 300, 430) and the second alternates 150, 50, 150.
            stage_data_sw[preparing_stage][4] = new SquareWall(170, 150, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(300, 50, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(430, 150, 20, 400, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal uses width − 35 and height − 70, giving (505, 470, 55). The −35 offset and
            // the 55 differ from the width − 60 and 70 used by most stages.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 35, stage_data_height[preparing_stage] - 70, 55);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 24th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 and ball 1 use the start values that recur through most of this method: fifth
            // arguments −0.25 and 1.654, and ball 1's sixth argument −0.018125. Ball 1 sits 100
            // further along in the third argument (850 versus 950).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 850, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 950, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4, (840, 850, 20, 160), is the only interior wall. It lies between the ball
            // starts and the goal computed below at (940, 930, 70).
            stage_data_sw[preparing_stage][4] = new SquareWall(840, 850, 20, 160, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // A single BlackHole with 70 as its third argument. Together with the 70 in the 70th
            // stage block, that is the largest value it takes among the stages that use 30 or
            // more.
            stage_data_bh[preparing_stage][0] = new BlackHole(560, 150, 70, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 25th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Same ball pair and values as the 24th stage block, but with second and third
            // arguments (150, 400) and (150, 500), which fit inside the 540-sized stage.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 400, 25, -0.25, 0.0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 1;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            // One CircleWall, (290, 280, 80).
            stage_data_cw[preparing_stage][0] = new CircleWall(290, 280, 80);
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (510, 500, 30). The 48th stage block uses exactly the same three values.
            stage_data_bh[preparing_stage][0] = new BlackHole(510, 500, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 26th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // All three balls start at rest, with zero fifth and sixth arguments. Ball 2 takes 20
            // as its fourth argument and 5 as its tenth.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 400, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 450, 200, 20, 0, 0, 100, 400, 0, 5, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4 and 5 share their second, third and fourth arguments (330, 230, 20) and
            // differ only in the first (60 and 330). The 31st stage block repeats both walls and
            // adds two more below them.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 330, 230, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(330, 330, 230, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70), the same as the previous block.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 27th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard ball pair again, at second argument 150 and third arguments 400 and
            // 500.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // First WhiteHole in this method. The constructor takes nine arguments: here (410,
            // 200, 30, 0, 0, 5000, 10, 30, 0). The fourth and fifth arguments are 0 in every
            // WhiteHole of this method, while the sixth, seventh, eighth and ninth vary between
            // stages.
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            stage_data_wh[preparing_stage][0] = new WhiteHole(410, 200, 30, 0, 0, 5000, 10, 30, 0);


            // the 28th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Both balls start at rest, 100 apart in the third argument (300 and 400).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 300, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 400, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 7;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–6 are (60, 210, 170, 20), (210, 370, 170, 20) and (210, 230, 20, 140). Wall
            // 6's second argument 230 equals wall 4's 210 + 20, and 230 + 140 = 370 equals wall
            // 5's second argument.
            stage_data_sw[preparing_stage][4] = new SquareWall(60, 210, 170, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(210, 370, 170, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(210, 230, 20, 140, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is the literal (140, 130, 70) rather than being derived from width.
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (520, 90, 30).
            stage_data_bh[preparing_stage][0] = new BlackHole(520, 90, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 29th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 4;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Four balls: the standard pair plus two type-2 balls.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 200, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 300, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // Balls 2 and 3 both take 60 as their fourth argument and start with opposite-signed
            // fifth and sixth arguments, (2.0, 1.7) and (−2.2, −2.3). Their tenth arguments are 3
            // and 6.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 440, 400, 60, 2.0, 1.7, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 590, 550, 60, -2.2, -2.3, 100, 400, 0, 6, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–7 are two pieces with (440, 20) at second arguments 280 and 700, and two
            // with (20, 400) at first arguments 320 and 740. The numbers meet: 320 + 440 = 760 =
            // 740 + 20, and 300 + 400 = 700. The 52nd and 57th stage blocks rebuild these four
            // walls.
            stage_data_sw[preparing_stage][4] = new SquareWall(320, 280, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(320, 700, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(320, 300, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(740, 300, 20, 400, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is computed as in the 20th stage block: (940, 930, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 30th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 starts at (530, 510) and ball 1 at (420, 450), both at rest. Ball 1's
            // trailing values are (240, 240, 240).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 530, 510, 25, 0.0, 0.0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 420, 450, 10, 0.0, 0.0, 100, 400, 0, 240, 240, 240);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Nine circle walls. Indices 0–4 match the 22nd stage block's list except that index
            // 0's first argument is 350 instead of 340 and index 1's second argument is 320
            // instead of 330. Indices 5–8 are new.
            stage_data_num_of_cw[preparing_stage] = 9;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_cw[preparing_stage][0] = new CircleWall(350, 100, 50);
            stage_data_cw[preparing_stage][1] = new CircleWall(500, 320, 100);
            stage_data_cw[preparing_stage][2] = new CircleWall(300, 250, 40);
            stage_data_cw[preparing_stage][3] = new CircleWall(100, 200, 60);
            stage_data_cw[preparing_stage][4] = new CircleWall(350, 500, 50);
            // Index 5 has the smallest third argument, 20, and index 7 the largest after index 1,
            // 70.
            stage_data_cw[preparing_stage][5] = new CircleWall(470, 470, 20);
            stage_data_cw[preparing_stage][6] = new CircleWall(350, 330, 45);
            stage_data_cw[preparing_stage][7] = new CircleWall(200, 400, 70);
            stage_data_cw[preparing_stage][8] = new CircleWall(230, 300, 30);
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 31st stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Balls 0 and 1 sit as in the 26th stage block, at (150, 200) and (150, 400), both at
            // rest.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 400, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // Ball 2 starts at (450, 100) with 20 and tenth argument 4. The 26th stage block used
            // (450, 200) and 5.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 450, 100, 20, 0, 0, 100, 400, 0, 4, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4 and 5 repeat the 26th stage block. Walls 6 and 7 both start at second
            // argument 350 (= 330 + 20) with (20, 100), at first arguments 330 and 270.
            stage_data_sw[preparing_stage][4] = new SquareWall(60 , 330, 230, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(330, 330, 230, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(330, 350, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(270, 350, 20, 100, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 32nd stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair, moved to second argument 200 instead of 150.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 200, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 200, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // Balls 2–4 share 15 as their fourth argument and all start at rest. Their tenth
            // arguments are 3, 4 and 5.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 100, 250, 15, 0.0, 0.0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 250, 200, 15, 0.0, 0.0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 500, 150, 15, 0.0, 0.0, 100, 400, 0, 5, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 is (60, 280, 350, 20).
            stage_data_sw[preparing_stage][4] = new SquareWall(60 , 280, 350, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is the literal (140, 130, 70), the same values as the 28th stage block.
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 33rd stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            // Ten balls: the standard pair plus eight type-2 balls that all take 40 as their
            // fourth argument. Several of their positions use width − 30 or height − 60, so they
            // track the stage size. The 35th, 46th and 55th stage blocks build these same eight
            // type-2 balls.
            stage_data_num_of_bb[preparing_stage] = 10;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 290, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 290, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 110, 90, 40, 0.1, 1.7, 100, 400, 0, 4, 0, 0);
            // For 1000×1000, width − 30 = 970 and height − 60 = 940, so ball 3 starts at (970,
            // 940). Ball 4 evaluates to (110, 940) and ball 5 to (970, 80).
            stage_data_bb[preparing_stage][3] = new BoundBall(2, stage_data_width[preparing_stage] - 30, stage_data_height[preparing_stage] - 60, 40, -0.2, -1.5, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 110, stage_data_height[preparing_stage] - 60, 40, 0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 80, 40, 0, 0, 100, 400, 0, 3, 0, 0);
            // Balls 6 and 7 take 90 as their seventh argument. Together with their copies in the
            // 35th, 46th and 55th stage blocks, they are the only balls in this method that do not
            // take 100 there.
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 540, 90, 40, 2.0, 0.1, 90, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 110, 500, 40, 0.3, -1.1, 90, 400, 0, 6, 0, 0);
            // Ball 8 takes 0 as its tenth argument. Among the type-2 balls here, the tenth
            // arguments run 4, 1, 2, 3, 5, 6, 0, 4.
            stage_data_bb[preparing_stage][8] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 390, 40, 0.1, 2.0, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][9] = new BoundBall(2, 640, stage_data_height[preparing_stage] - 60, 40, -2.5, 0.2, 100, 400, 0, 4, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–7 are derived from the stage size. For 1000×1000 they evaluate to (160, 150,
            // 760, 20), (160, 870, 760, 20), (160, 150, 20, 720) and (900, 150, 20, 720). The
            // third argument of walls 4 and 5 is computed from stage_data_height.
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 150, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(160, stage_data_height[preparing_stage] - 130, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(160, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(stage_data_width[preparing_stage] - 100, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal uses width − 180 and height − 220, giving (820, 780, 70) for 1000×1000.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 180, stage_data_height[preparing_stage] - 220, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // WhiteHole (780, 700, 20, 0, 0, 5000, 15, 20, 3000). Its seventh and ninth arguments,
            // 15 and 3000, differ from the 10 and 0 used in the 27th stage block.
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            stage_data_wh[preparing_stage][0] = new WhiteHole(780, 700, 20, 0, 0, 5000, 15, 20, 3000);


            // the 34th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair again, at (150, 300) and (150, 400).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal's second argument here is 300 instead of the usual 130, giving (480, 300,
            // 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 300, 70);
            // The two black holes share first argument 310 and take second arguments 100 and 500.
            // Their midpoint, (100 + 500) / 2 = 300, equals the goal's second argument.
            stage_data_num_of_bh[preparing_stage] = 2;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(310, 100, 30, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(310, 500, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 35th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 10;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Unlike the 33rd stage block, the type-0 and type-1 balls start at rest, at (550,
            // 300) and (350, 300).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 550, 300, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 350, 300, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // Balls 2–9 repeat the 33rd stage block's eight type-2 balls value for value,
            // including the width- and height-derived positions.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 110, 90, 40, 0.1, 1.7, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, stage_data_width[preparing_stage] - 30, stage_data_height[preparing_stage] - 60, 40, -0.2, -1.5, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 110, stage_data_height[preparing_stage] - 60, 40, 0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 80, 40, 0, 0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 540, 90, 40, 2.0, 0.1, 90, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 110, 500, 40, 0.3, -1.1, 90, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][8] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 390, 40, 0.1, 2.0, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][9] = new BoundBall(2, 640, stage_data_height[preparing_stage] - 60, 40, -2.5, 0.2, 100, 400, 0, 4, 0, 0);
            // Walls 0–7 use the same expressions as the 33rd stage block. Walls 8 and 9 add two
            // pieces with first argument 440 and (20, 330), at second arguments 170 and 540. The
            // arithmetic: 170 + 330 = 500, and 540 + 330 = 870, which equals wall 5's second
            // argument (height − 130).
            stage_data_num_of_sw[preparing_stage] = 10;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 150, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(160, stage_data_height[preparing_stage] - 130, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(160, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(stage_data_width[preparing_stage] - 100, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(440, 170, 20, 330, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(440, 540, 20, 330, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal matches the 33rd stage block, (820, 780, 70). This stage has no white hole.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 180, stage_data_height[preparing_stage] - 220, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 36th stage, w=980, h=1280
            preparing_stage++;
            // At 980×1280 the frame evaluates to (40, 1290, 980, 20), (40, 50, 20, 1240), (1000,
            // 50, 20, 1240) and (40, 30, 980, 20).
            stage_data_width[preparing_stage] = 980; stage_data_height[preparing_stage] = 1280;
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (810, 160) and (810, 260).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 810, 160, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 810, 260, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // Three type-2 balls at rest, all with 30 as their fourth argument and tenth arguments
            // 3, 4 and 5.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 640, 110, 30, 0.0, 0.0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 890, 1010, 30, 0.0, 0.0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 150, 1200, 30, 0.0, 0.0, 100, 400, 0, 5, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–7 are literals: (680, 50, 20, 300), (360, 350, 20, 300), (360, 650, 640, 20)
            // and (60, 990, 640, 20). Chaining the numbers: 50 + 300 = 350 and 350 + 300 = 650.
            // The 51st stage block reuses these four walls.
            stage_data_sw[preparing_stage][4] = new SquareWall(680, 50, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(360, 350, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(360, 650, 640, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(60, 990, 640, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is the literal (140, 1210, 70) rather than being height-derived, so
            // changing the height leaves it in place.
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 1210, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 37th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (150, 400) and (150, 500).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // WhiteHole (310, 400, 20, 0, 0, 1000, 10, 30, 0). Its sixth argument, 1000, is lower
            // than the 5000 of the 27th stage block, and its third is 20 instead of 30.
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            stage_data_wh[preparing_stage][0] = new WhiteHole(310, 400, 20, 0, 0, 1000, 10, 30, 0);


            // the 38th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The same two balls as the previous block.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // A single BlackHole, (380, 230, 30), and no interior walls besides the frame.
            stage_data_bh[preparing_stage][0] = new BlackHole(380, 230, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 39th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Balls 0 and 1 match the 21st stage block. Ball 2 is added at (500, 300) with 10 as
            // its fourth argument and 6 as its tenth.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 100, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 100, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 500, 300, 10, 0, 0, 100, 400, 0, 6, 0, 0);
            // The twelve walls and, below, the goal (110, 110, 50) are the same values as the 21st
            // stage block, built here as separate objects.
            stage_data_num_of_sw[preparing_stage] = 12;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 40, 20, 360, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(60, 440, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(260, 140, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(260, 120, 200, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(260, 340, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(360, 460, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][10] = new SquareWall(460, 360, 20, 90, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][11] = new SquareWall(360, 230, 200, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is the literal (110, 110, 50), identical to the 21st stage block.
            stage_data_gh[preparing_stage][0] = new GoalHole(110, 110, 50);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 40th stage, w=2000, h=540
            preparing_stage++;
            // At 2000×540 the frame evaluates to (40, 550, 2000, 20), (40, 50, 20, 500), (2020,
            // 50, 20, 500) and (40, 30, 2000, 20).
            stage_data_width[preparing_stage] = 2000; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (300, 300) and (300, 400).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 300, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 300, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (1940, 130, 70), since 2000 − 60 = 1940.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (100, 300, 30).
            stage_data_bh[preparing_stage][0] = new BlackHole(100, 300, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole (1940, 450, 10, 0, 0, 3000, 10, 20, 0). Its first argument matches the
            // goal's 1940 but is a literal, so it will not follow a change in width.
            stage_data_wh[preparing_stage][0] = new WhiteHole(1940, 450, 10, 0, 0, 3000, 10, 20, 0);


            // the 41st stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Both balls start at rest and share first argument 390, at 80 and 500 in the third
            // argument.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 390, 80, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 390, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 10;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–9 all take (125, 20) as their third and fourth arguments. Their second
            // arguments are 160, 290 and 420, stepping by 130. The first arguments alternate
            // 60/310 and 185/435, each pair offset from the row above by 125. The 43rd and 60th
            // stage blocks reuse these six walls.
            stage_data_sw[preparing_stage][4] = new SquareWall(60 , 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(310, 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(185, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(435, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(60 , 420, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(310, 420, 125, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is the literal (120, 105, 55).
            stage_data_gh[preparing_stage][0] = new GoalHole(120, 105, 55);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (370, 300, 30).
            stage_data_bh[preparing_stage][0] = new BlackHole(370, 300, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 42nd stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (200, 400) and (200, 500).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 200, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 200, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // Two WhiteHoles with sixth argument 99999999, far above the 1000–5000 range used
            // elsewhere in this method. Both take 20 and 30 as their seventh and eighth arguments
            // and 0 as their ninth.
            stage_data_num_of_wh[preparing_stage] = 2;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            stage_data_wh[preparing_stage][0] = new WhiteHole(360, 140, 30, 0, 0, 99999999, 20, 30, 0);
            stage_data_wh[preparing_stage][1] = new WhiteHole(470, 250, 30, 0, 0, 99999999, 20, 30, 0);


            // the 43rd stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Balls 0 and 1 match the 41st stage block.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 390, 80, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 390, 500, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            // Ball 2 is added at (390, 300) with 30, between ball 0 and ball 1 along the third
            // argument. Its tenth argument is 5.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 390, 300, 30, 0, 0, 100, 400, 0, 5, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 10;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // The same six walls as the 41st stage block: three rows at 160, 290 and 420 with
            // alternating offsets.
            stage_data_sw[preparing_stage][4] = new SquareWall(60 , 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(310, 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(185, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(435, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(60 , 420, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(310, 420, 125, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal matches the 41st stage block, (120, 105, 55). This stage has no black hole.
            stage_data_gh[preparing_stage][0] = new GoalHole(120, 105, 55);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 44th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 sits at (230, 300) at rest. Four size-10 balls sit 100 away along each
            // argument: (230, 400), (230, 200), (330, 300) and (130, 300). Their fifth/sixth pairs
            // are (1.904, −0.018125) and its negation for the first two, and the same two numbers
            // swapped between the arguments for the other two.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 230, 300, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 230, 400, 10, 1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            // Ball 2's pair is ball 1's negated, (−1.904, 0.018125). Ball 3 takes (−0.018125,
            // 1.904) and ball 4 (0.018125, −1.904).
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 230, 200, 10, -1.904, 0.018125, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 330, 300, 10, -0.018125, 1.904, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 130, 300, 10, 0.018125, -1.904, 100, 400, 0, 6, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 is (400, 50, 20, 400).
            stage_data_sw[preparing_stage][4] = new SquareWall(400, 50, 20, 400, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal uses width − 50 with 60 as its third argument, giving (490, 130, 60).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 50, 130, 60);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 45th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (170, 400) and (170, 500).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 170, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 170, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal sits at the bottom corner: (480, 470, 70) for 540×540.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            // Ten black holes, each taking 20 as its third argument and 80 as its second. The
            // first arguments step by 50 from 90 to 540: (540 − 90) / 50 + 1 = 10, which matches
            // the count.
            stage_data_num_of_bh[preparing_stage] = 10;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(90, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(140, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(190, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(240, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(290, 80, 20, 0, 0);
            // Index 5 continues the row: 90 + 5 × 50 = 340.
            stage_data_bh[preparing_stage][5] = new BlackHole(340, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(390, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][7] = new BlackHole(440, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][8] = new BlackHole(490, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][9] = new BlackHole(540, 80, 20, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 46th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 10;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Balls 0–9 and walls 0–7 repeat the 33rd stage block value for value.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 290, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 290, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 110, 90, 40, 0.1, 1.7, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, stage_data_width[preparing_stage] - 30, stage_data_height[preparing_stage] - 60, 40, -0.2, -1.5, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 110, stage_data_height[preparing_stage] - 60, 40, 0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 80, 40, 0, 0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 540, 90, 40, 2.0, 0.1, 90, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 110, 500, 40, 0.3, -1.1, 90, 400, 0, 6, 0, 0);
            // Ball 8 again takes 0 as its tenth argument and width − 30 = 970 as its second.
            stage_data_bb[preparing_stage][8] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 390, 40, 0.1, 2.0, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][9] = new BoundBall(2, 640, stage_data_height[preparing_stage] - 60, 40, -2.5, 0.2, 100, 400, 0, 4, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 150, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(160, stage_data_height[preparing_stage] - 130, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(160, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(stage_data_width[preparing_stage] - 100, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal matches the 33rd stage block, (820, 780, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 180, stage_data_height[preparing_stage] - 220, 70);
            // This stage differs from the 33rd stage block by one BlackHole, (540, 530, 30), in
            // place of that block's WhiteHole.
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(540, 530, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 47th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 4;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 at (400, 400) starts with sixth argument −1.2 and ball 2 at (500, 400) with
            // +1.2. Ball 1 at (400, 550) takes fifth argument 2.1, and ball 3 at (500, 250) takes
            // −2.1 with its sixth argument's sign flipped. Ball 2's first argument is 2 but it
            // ends with ball 0's (100, 100, 250). The 64th stage block builds the same four balls.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 400, 400, 25, 0, -1.2, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 400, 550, 10, 2.1, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 500, 400, 25, 0, 1.2, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 500, 250, 10, -2.1, 0.018125, 100, 400, 0, 4, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 is (820, 830, 200, 20).
            stage_data_sw[preparing_stage][4] = new SquareWall(820, 830, 200, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (940, 930, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole (920, 150, 30, 0, 0, 5000, 10, 30, 0). Apart from the first two arguments,
            // it matches the 27th stage block's white hole.
            stage_data_wh[preparing_stage][0] = new WhiteHole(920, 150, 30, 0, 0, 5000, 10, 30, 0);


            // the 48th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (150, 400) and (150, 500).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 400, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 500, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Three circle walls. Their first arguments are 240, 330 and 420 and their second
            // arguments 220, 310 and 400, both stepping by 90. The middle one takes 60 as its
            // third argument, twice the 30 of the outer two.
            stage_data_num_of_cw[preparing_stage] = 3;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_cw[preparing_stage][0] = new CircleWall(240, 220, 30);
            stage_data_cw[preparing_stage][1] = new CircleWall(330, 310, 60);
            stage_data_cw[preparing_stage][2] = new CircleWall(420, 400, 30);
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (510, 500, 30), the same values as the 25th stage block.
            stage_data_bh[preparing_stage][0] = new BlackHole(510, 500, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole (150, 130, 30, 0, 0, 5000, 15, 25, 4000). Its ninth argument, 4000, is the
            // largest ninth argument in this method.
            stage_data_wh[preparing_stage][0] = new WhiteHole(150, 130, 30, 0, 0, 5000, 15, 25, 4000);


            // the 49th stage, w=2000, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 2000; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Balls 0 and 1 start with fifth arguments 7 and 8, much larger than the usual
            // −0.25/1.654 pair. Ball 2 takes 100 as its fourth argument and ends with (200, 200,
            // 200), like ball 1, though its first argument is 2. The 63rd stage block repeats this
            // layout with 6 and 7 and slightly shifted positions.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 330, 300, 25, 7, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 330, 400, 10, 8, 0, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 180, 300, 100, 0.0, 0.0, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (1940, 130, 70) for width 2000.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole (1920, 450, 10, 0, 0, 2000, 10, 30, 0). The 63rd stage block uses exactly
            // the same values.
            stage_data_wh[preparing_stage][0] = new WhiteHole(1920, 450, 10, 0, 0, 2000, 10, 30, 0);


            // the 50th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 starts at (110, 280) and ball 1 at (310, 500), both at rest. Ball 1 ends with
            // (240, 240, 240).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 110, 280, 25, 0.0, 0.0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 310, 500, 10, 0, 0, 100, 400, 0, 240, 240, 240);
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 is (60, 330, 220, 20) and wall 5 is (260, 350, 20, 200). The arithmetic: 350
            // = 330 + 20, and 350 + 200 = 550, which equals wall 0's second argument (height +
            // 10).
            stage_data_sw[preparing_stage][4] = new SquareWall(60 , 330, 220, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(260, 350, 20, 200, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (160, 450, 100). Its third argument, 100, is the largest given to any
            // BlackHole in this method, shared only with the 53rd stage block.
            stage_data_bh[preparing_stage][0] = new BlackHole(160, 450, 100, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 51st stage, w=980, h=1280
            preparing_stage++;
            stage_data_width[preparing_stage] = 980; stage_data_height[preparing_stage] = 1280;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (810, 150) and (810, 250), 10 lower in the third argument than
            // in the 36th stage block.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 810, 150, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 810, 250, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–7 and the goal (140, 1210, 70) repeat the 36th stage block's literal values.
            stage_data_sw[preparing_stage][4] = new SquareWall(680, 50, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(360, 350, 20, 300, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(360, 650, 640, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(60, 990, 640, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is the literal (140, 1210, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(140, 1210, 70);
            // Eight black holes, all taking 20 as their third argument. Some of their literals
            // equal size-derived numbers for 980×1280: 970 = width − 10 and 1260 = height − 20.
            // Because they are literals, changing the size leaves them in place.
            stage_data_num_of_bh[preparing_stage] = 8;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(970, 620, 20, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(970, 700, 20, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(410, 620, 20, 0, 0);
            // Index 3 at (650, 80) and index 4 at (90, 80) share second argument 80.
            stage_data_bh[preparing_stage][3] = new BlackHole(650, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(90, 80, 20, 0, 0);
            stage_data_bh[preparing_stage][5] = new BlackHole(90, 960, 20, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(970, 1260, 20, 0, 0);
            stage_data_bh[preparing_stage][7] = new BlackHole(90, 1040, 20, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 52nd stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 6;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (150, 200) and (150, 300).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 200, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 300, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // Ball 2 takes 100 as its fourth argument and starts moving with (1.0, 0.7). Balls 3–5
            // start at rest with 30, 20 and 10.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 540, 500, 100, 1.0, 0.7, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 330, 100, 30, 0.0, 0.0, 100, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 100, 650, 20, 0.0, 0.0, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 900, 800, 10, 0.0, 0.0, 100, 400, 0, 3, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 8;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Walls 4–7 repeat the 29th stage block's four values.
            stage_data_sw[preparing_stage][4] = new SquareWall(320, 280, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(320, 700, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(320, 300, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(740, 300, 20, 400, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (940, 930, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 53rd stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (150, 850) and (150, 950).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 850, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 950, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // Three type-2 balls share 600 as their third argument and start at rest. Their fourth
            // arguments are 10, 20 and 25 and their tenth arguments 3, 4 and 5.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 250, 600, 10, 0, 0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 100, 600, 20, 0, 0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 400, 600, 25, 0, 0, 100, 400, 0, 5, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (940, 930, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (540, 150, 100), sharing the largest third argument with the 50th stage
            // block.
            stage_data_bh[preparing_stage][0] = new BlackHole(540, 150, 100, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 54th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 9;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 sits at (200, 400) at rest, and balls 1–4 sit 100 away along each argument as
            // in the 44th stage block. Balls 3 and 4 take (−0.018125, −1.904) and (0.018125,
            // 1.904), the sixth-argument signs opposite to that block.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 200, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 200, 500, 10, 1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 200, 300, 10, -1.904, 0.018125, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 300, 400, 10, -0.018125, -1.904, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 100, 400, 10, 0.018125, 1.904, 100, 400, 0, 6, 0, 0);
            // Balls 5–8 use values built from 70.710678. 129.289322 = 200 − 70.710678 and
            // 270.710678 = 200 + 70.710678 for the second argument. 470.710678 and 329.289322 are
            // 400 ± 70.710678 for the third. Their fifth and sixth arguments use 1.359146 and
            // 1.333514, swapped and sign-flipped between the four balls. The 67th stage block
            // builds the same nine balls shifted by +50 and −50.
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 129.289322, 470.710678, 10, 1.359146, 1.333514, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 270.710678, 470.710678, 10, 1.333514, -1.359146, 100, 400, 0, 2, 0, 0);
            // Ball 7 takes (−1.359146, −1.333514), the negation of ball 5's pair.
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 270.710678, 329.289322, 10, -1.359146, -1.333514, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][8] = new BoundBall(2, 129.289322, 329.289322, 10, -1.333514, 1.359146, 100, 400, 0, 0, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 55th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 10;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The type-0 and type-1 balls start at rest at (350, 200) and (250, 200). Balls 2–9
            // repeat the 33rd stage block's type-2 balls.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 350, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 250, 200, 10, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 110, 90, 40, 0.1, 1.7, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, stage_data_width[preparing_stage] - 30, stage_data_height[preparing_stage] - 60, 40, -0.2, -1.5, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 110, stage_data_height[preparing_stage] - 60, 40, 0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 80, 40, 0, 0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 540, 90, 40, 2.0, 0.1, 90, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 110, 500, 40, 0.3, -1.1, 90, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][8] = new BoundBall(2, stage_data_width[preparing_stage] - 30, 390, 40, 0.1, 2.0, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][9] = new BoundBall(2, 640, stage_data_height[preparing_stage] - 60, 40, -2.5, 0.2, 100, 400, 0, 4, 0, 0);
            // Eighteen walls. Indices 0–7 use the 33rd stage block's expressions and 8–17 are
            // literals.
            stage_data_num_of_sw[preparing_stage] = 18;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 150, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(160, stage_data_height[preparing_stage] - 130, stage_data_height[preparing_stage] - 240, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(160, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(stage_data_width[preparing_stage] - 100, 150, 20, stage_data_height[preparing_stage] - 280, 0, 0, 0, 0);
            // Wall 9 is (180, 370, 580, 20). Walls 8 and 11 start at second argument 170 (= 150 +
            // 20, below wall 4) and walls 10 and 12 start at 270. All four take (20, 100), and 270
            // + 100 = 370 meets wall 9.
            stage_data_sw[preparing_stage][8] = new SquareWall(280, 170, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(180, 370, 580, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][10] = new SquareWall(400, 270, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][11] = new SquareWall(520, 170, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][12] = new SquareWall(640, 270, 20, 100, 0, 0, 0, 0);
            // Wall 13 is (280, 490, 620, 20), and 280 + 620 = 900 equals wall 7's first argument.
            // Walls 14–17 start from 510 = 490 + 20 or from 610 and 740. Three of them end at 870,
            // wall 5's second argument: 610 + 260, 740 + 130 and 510 + 260 + 100.
            stage_data_sw[preparing_stage][13] = new SquareWall(280, 490, 620, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][14] = new SquareWall(280, 610, 20, 260, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][15] = new SquareWall(400, 510, 20, 130, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][16] = new SquareWall(400, 740, 20, 130, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][17] = new SquareWall(520, 510, 20, 260, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal matches the 33rd stage block, (820, 780, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 180, stage_data_height[preparing_stage] - 220, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 56th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (300, 300) and (300, 400).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 300, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 300, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal uses width − 110 and height − 120, giving (890, 880, 70). These values lie
            // inside the ring of black holes below, whose outer values are 990 and 980.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 110, stage_data_height[preparing_stage] - 120, 70);
            // Seventy-three black holes, each taking 10 as its third argument. Indices 0–18 take
            // second argument 80 with first arguments 90 to 990 by 50. Indices 19–36 take first
            // argument 90 with second arguments 130 to 980. Indices 37–54 take 980 with 140 to
            // 990. Indices 55–72 take 990 with 130 to 980. 19 + 18 + 18 + 18 = 73, matching the
            // count. The 61st and 68th stage blocks rebuild this same list.
            stage_data_num_of_bh[preparing_stage] = 73;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(90, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(140, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(190, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(240, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(290, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][5] = new BlackHole(340, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(390, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][7] = new BlackHole(440, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][8] = new BlackHole(490, 80, 10, 0, 0);
            // Index 9 at 540 is halfway along the first row: 90 + 9 × 50 = 540.
            stage_data_bh[preparing_stage][9] = new BlackHole(540, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][10] = new BlackHole(590, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][11] = new BlackHole(640, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][12] = new BlackHole(690, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][13] = new BlackHole(740, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][14] = new BlackHole(790, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][15] = new BlackHole(840, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][16] = new BlackHole(890, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][17] = new BlackHole(940, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][18] = new BlackHole(990, 80, 10, 0, 0);
            // Index 19 starts the column at first argument 90, beginning at 130 = 80 + 50.
            stage_data_bh[preparing_stage][19] = new BlackHole(90, 130, 10, 0, 0);
            stage_data_bh[preparing_stage][20] = new BlackHole(90, 180, 10, 0, 0);
            stage_data_bh[preparing_stage][21] = new BlackHole(90, 230, 10, 0, 0);
            stage_data_bh[preparing_stage][22] = new BlackHole(90, 280, 10, 0, 0);
            stage_data_bh[preparing_stage][23] = new BlackHole(90, 330, 10, 0, 0);
            stage_data_bh[preparing_stage][24] = new BlackHole(90, 380, 10, 0, 0);
            stage_data_bh[preparing_stage][25] = new BlackHole(90, 430, 10, 0, 0);
            stage_data_bh[preparing_stage][26] = new BlackHole(90, 480, 10, 0, 0);
            stage_data_bh[preparing_stage][27] = new BlackHole(90, 530, 10, 0, 0);
            stage_data_bh[preparing_stage][28] = new BlackHole(90, 580, 10, 0, 0);
            stage_data_bh[preparing_stage][29] = new BlackHole(90, 630, 10, 0, 0);
            stage_data_bh[preparing_stage][30] = new BlackHole(90, 680, 10, 0, 0);
            stage_data_bh[preparing_stage][31] = new BlackHole(90, 730, 10, 0, 0);
            stage_data_bh[preparing_stage][32] = new BlackHole(90, 780, 10, 0, 0);
            stage_data_bh[preparing_stage][33] = new BlackHole(90, 830, 10, 0, 0);
            stage_data_bh[preparing_stage][34] = new BlackHole(90, 880, 10, 0, 0);
            stage_data_bh[preparing_stage][35] = new BlackHole(90, 930, 10, 0, 0);
            stage_data_bh[preparing_stage][36] = new BlackHole(90, 980, 10, 0, 0);
            // Index 37 starts the row at second argument 980, beginning at 140 = 90 + 50.
            stage_data_bh[preparing_stage][37] = new BlackHole(140, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][38] = new BlackHole(190, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][39] = new BlackHole(240, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][40] = new BlackHole(290, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][41] = new BlackHole(340, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][42] = new BlackHole(390, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][43] = new BlackHole(440, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][44] = new BlackHole(490, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][45] = new BlackHole(540, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][46] = new BlackHole(590, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][47] = new BlackHole(640, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][48] = new BlackHole(690, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][49] = new BlackHole(740, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][50] = new BlackHole(790, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][51] = new BlackHole(840, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][52] = new BlackHole(890, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][53] = new BlackHole(940, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][54] = new BlackHole(990, 980, 10, 0, 0);
            // Index 55 starts the column at first argument 990, beginning again at 130.
            stage_data_bh[preparing_stage][55] = new BlackHole(990, 130, 10, 0, 0);
            stage_data_bh[preparing_stage][56] = new BlackHole(990, 180, 10, 0, 0);
            stage_data_bh[preparing_stage][57] = new BlackHole(990, 230, 10, 0, 0);
            stage_data_bh[preparing_stage][58] = new BlackHole(990, 280, 10, 0, 0);
            stage_data_bh[preparing_stage][59] = new BlackHole(990, 330, 10, 0, 0);
            stage_data_bh[preparing_stage][60] = new BlackHole(990, 380, 10, 0, 0);
            stage_data_bh[preparing_stage][61] = new BlackHole(990, 430, 10, 0, 0);
            stage_data_bh[preparing_stage][62] = new BlackHole(990, 480, 10, 0, 0);
            stage_data_bh[preparing_stage][63] = new BlackHole(990, 530, 10, 0, 0);
            stage_data_bh[preparing_stage][64] = new BlackHole(990, 580, 10, 0, 0);
            stage_data_bh[preparing_stage][65] = new BlackHole(990, 630, 10, 0, 0);
            stage_data_bh[preparing_stage][66] = new BlackHole(990, 680, 10, 0, 0);
            stage_data_bh[preparing_stage][67] = new BlackHole(990, 730, 10, 0, 0);
            stage_data_bh[preparing_stage][68] = new BlackHole(990, 780, 10, 0, 0);
            stage_data_bh[preparing_stage][69] = new BlackHole(990, 830, 10, 0, 0);
            stage_data_bh[preparing_stage][70] = new BlackHole(990, 880, 10, 0, 0);
            stage_data_bh[preparing_stage][71] = new BlackHole(990, 930, 10, 0, 0);
            stage_data_bh[preparing_stage][72] = new BlackHole(990, 980, 10, 0, 0);
            // Only black holes surround this stage; it has no white hole.
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 57th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (100, 100) and (100, 200).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 100, 100, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 100, 200, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // Ball 2 matches the 52nd stage block's ball 2 (100, moving with (1.0, 0.7)) but
            // starts at (500, 500).
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 500, 500, 100, 1.0, 0.7, 100, 400, 0, 4, 0, 0);
            // Twenty-eight walls: 0–3 are the frame, 4–7 repeat the 29th stage block, and 8–27
            // form four groups of five short pieces using (100, 20) or (20, 100).
            stage_data_num_of_sw[preparing_stage] = 28;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][4] = new SquareWall(320, 280, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(320, 700, 440, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(320, 300, 20, 400, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(740, 300, 20, 400, 0, 0, 0, 0);
            // Walls 8–12 take first argument 220 (= 320 − 100) and second arguments 280 to 700
            // stepping by 105. (700 − 280) / 105 = 4 steps gives five walls.
            stage_data_sw[preparing_stage][8] = new SquareWall(220, 280, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(220, 385, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][10] = new SquareWall(220, 490, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][11] = new SquareWall(220, 595, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][12] = new SquareWall(220, 700, 100, 20, 0, 0, 0, 0);
            // Walls 13–17 take second argument 180 (= 280 − 100) and first arguments 320 to 740 by
            // 105.
            stage_data_sw[preparing_stage][13] = new SquareWall(320, 180, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][14] = new SquareWall(425, 180, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][15] = new SquareWall(530, 180, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][16] = new SquareWall(635, 180, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][17] = new SquareWall(740, 180, 20, 100, 0, 0, 0, 0);
            // Walls 18–22 take first argument 760 (= 740 + 20) and the same 280 to 700 sequence as
            // walls 8–12.
            stage_data_sw[preparing_stage][18] = new SquareWall(760, 280, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][19] = new SquareWall(760, 385, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][20] = new SquareWall(760, 490, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][21] = new SquareWall(760, 595, 100, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][22] = new SquareWall(760, 700, 100, 20, 0, 0, 0, 0);
            // Walls 23–27 take second argument 720 (= 700 + 20) and the same 320 to 740 sequence
            // as walls 13–17.
            stage_data_sw[preparing_stage][23] = new SquareWall(320, 720, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][24] = new SquareWall(425, 720, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][25] = new SquareWall(530, 720, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][26] = new SquareWall(635, 720, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][27] = new SquareWall(740, 720, 20, 100, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (940, 930, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 58th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 10;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Balls 0–4 repeat the 54th stage block's first five balls value for value.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 200, 400, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 200, 500, 10, 1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 200, 300, 10, -1.904, 0.018125, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 300, 400, 10, -0.018125, -1.904, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 100, 400, 10, 0.018125, 1.904, 100, 400, 0, 6, 0, 0);
            // Ball 5 takes 25 and ends with (100, 100, 250) like ball 0, but its first argument is
            // 2. Balls 6–8 sit 100 from (400, 200) and reuse the pairs of balls 1–3. Ball 9 takes
            // ball 4's pair.
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 400, 200, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 400, 300, 10, 1.904, -0.018125, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 400, 100, 10, -1.904, 0.018125, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][8] = new BoundBall(2, 500, 200, 10, -0.018125, -1.904, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][9] = new BoundBall(2, 300, 300, 10, 0.018125, 1.904, 100, 400, 0, 2, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 2;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            // Two CircleWalls, (160, 150, 100) and (460, 450, 100). Their first and second
            // arguments are both 300 apart.
            stage_data_cw[preparing_stage][0] = new CircleWall(160, 150, 100);
            stage_data_cw[preparing_stage][1] = new CircleWall(460, 450, 100);
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 59th stage, w=2000, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 2000; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (150, 150) and (150, 250).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 150, 150, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 150, 250, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (1940, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            // Thirty-nine black holes, each taking 20 as its third argument and 530 (= height − 10
            // as a literal) as its second. The first arguments step by 50 from 90 to 1990: (1990 −
            // 90) / 50 + 1 = 39, matching the count.
            stage_data_num_of_bh[preparing_stage] = 39;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(90, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(140, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(190, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(240, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(290, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][5] = new BlackHole(340, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(390, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][7] = new BlackHole(440, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][8] = new BlackHole(490, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][9] = new BlackHole(540, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][10] = new BlackHole(590, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][11] = new BlackHole(640, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][12] = new BlackHole(690, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][13] = new BlackHole(740, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][14] = new BlackHole(790, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][15] = new BlackHole(840, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][16] = new BlackHole(890, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][17] = new BlackHole(940, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][18] = new BlackHole(990, 530, 20, 0, 0);
            // Index 19 continues the row: 90 + 19 × 50 = 1040.
            stage_data_bh[preparing_stage][19] = new BlackHole(1040, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][20] = new BlackHole(1090, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][21] = new BlackHole(1140, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][22] = new BlackHole(1190, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][23] = new BlackHole(1240, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][24] = new BlackHole(1290, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][25] = new BlackHole(1340, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][26] = new BlackHole(1390, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][27] = new BlackHole(1440, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][28] = new BlackHole(1490, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][29] = new BlackHole(1540, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][30] = new BlackHole(1590, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][31] = new BlackHole(1640, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][32] = new BlackHole(1690, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][33] = new BlackHole(1740, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][34] = new BlackHole(1790, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][35] = new BlackHole(1840, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][36] = new BlackHole(1890, 530, 20, 0, 0);
            // Index 37 at 1940 shares its first argument with the goal's width − 60.
            stage_data_bh[preparing_stage][37] = new BlackHole(1940, 530, 20, 0, 0);
            stage_data_bh[preparing_stage][38] = new BlackHole(1990, 530, 20, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 60th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 5;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Balls 0 and 1 match the 41st and 43rd stage blocks.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 390, 80, 25, 0.0, 0.0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 390, 500, 10, 0.0, 0.0, 100, 400, 0, 200, 200, 200);
            // Balls 2–4 start at rest with 20 as their fourth argument and tenth arguments 3, 4
            // and 5.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 390, 300, 20, 0.0, 0.0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 100, 300, 20, 0.0, 0.0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 100, 500, 20, 0.0, 0.0, 100, 400, 0, 5, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 10;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // The same six walls as the 41st stage block.
            stage_data_sw[preparing_stage][4] = new SquareWall(60 , 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(310, 160, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][6] = new SquareWall(185, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][7] = new SquareWall(435, 290, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][8] = new SquareWall(60 , 420, 125, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][9] = new SquareWall(310, 420, 125, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal matches the 41st stage block, (120, 105, 55).
            stage_data_gh[preparing_stage][0] = new GoalHole(120, 105, 55);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 61st stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (300, 300) and (300, 400), as in the 56th stage block.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 300, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 300, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (890, 880, 70), as in the 56th stage block.
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 110, stage_data_height[preparing_stage] - 120, 70);
            // The same seventy-three black holes as the 56th stage block, built here as separate
            // objects.
            stage_data_num_of_bh[preparing_stage] = 73;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(90, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(140, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(190, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(240, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(290, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][5] = new BlackHole(340, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(390, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][7] = new BlackHole(440, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][8] = new BlackHole(490, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][9] = new BlackHole(540, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][10] = new BlackHole(590, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][11] = new BlackHole(640, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][12] = new BlackHole(690, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][13] = new BlackHole(740, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][14] = new BlackHole(790, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][15] = new BlackHole(840, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][16] = new BlackHole(890, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][17] = new BlackHole(940, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][18] = new BlackHole(990, 80, 10, 0, 0);
            // Index 19 starts the column at first argument 90.
            stage_data_bh[preparing_stage][19] = new BlackHole(90, 130, 10, 0, 0);
            stage_data_bh[preparing_stage][20] = new BlackHole(90, 180, 10, 0, 0);
            stage_data_bh[preparing_stage][21] = new BlackHole(90, 230, 10, 0, 0);
            stage_data_bh[preparing_stage][22] = new BlackHole(90, 280, 10, 0, 0);
            stage_data_bh[preparing_stage][23] = new BlackHole(90, 330, 10, 0, 0);
            stage_data_bh[preparing_stage][24] = new BlackHole(90, 380, 10, 0, 0);
            stage_data_bh[preparing_stage][25] = new BlackHole(90, 430, 10, 0, 0);
            stage_data_bh[preparing_stage][26] = new BlackHole(90, 480, 10, 0, 0);
            stage_data_bh[preparing_stage][27] = new BlackHole(90, 530, 10, 0, 0);
            stage_data_bh[preparing_stage][28] = new BlackHole(90, 580, 10, 0, 0);
            stage_data_bh[preparing_stage][29] = new BlackHole(90, 630, 10, 0, 0);
            stage_data_bh[preparing_stage][30] = new BlackHole(90, 680, 10, 0, 0);
            stage_data_bh[preparing_stage][31] = new BlackHole(90, 730, 10, 0, 0);
            stage_data_bh[preparing_stage][32] = new BlackHole(90, 780, 10, 0, 0);
            stage_data_bh[preparing_stage][33] = new BlackHole(90, 830, 10, 0, 0);
            stage_data_bh[preparing_stage][34] = new BlackHole(90, 880, 10, 0, 0);
            stage_data_bh[preparing_stage][35] = new BlackHole(90, 930, 10, 0, 0);
            stage_data_bh[preparing_stage][36] = new BlackHole(90, 980, 10, 0, 0);
            // Index 37 starts the bottom row at second argument 980.
            stage_data_bh[preparing_stage][37] = new BlackHole(140, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][38] = new BlackHole(190, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][39] = new BlackHole(240, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][40] = new BlackHole(290, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][41] = new BlackHole(340, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][42] = new BlackHole(390, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][43] = new BlackHole(440, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][44] = new BlackHole(490, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][45] = new BlackHole(540, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][46] = new BlackHole(590, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][47] = new BlackHole(640, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][48] = new BlackHole(690, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][49] = new BlackHole(740, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][50] = new BlackHole(790, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][51] = new BlackHole(840, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][52] = new BlackHole(890, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][53] = new BlackHole(940, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][54] = new BlackHole(990, 980, 10, 0, 0);
            // Index 55 starts the column at first argument 990.
            stage_data_bh[preparing_stage][55] = new BlackHole(990, 130, 10, 0, 0);
            stage_data_bh[preparing_stage][56] = new BlackHole(990, 180, 10, 0, 0);
            stage_data_bh[preparing_stage][57] = new BlackHole(990, 230, 10, 0, 0);
            stage_data_bh[preparing_stage][58] = new BlackHole(990, 280, 10, 0, 0);
            stage_data_bh[preparing_stage][59] = new BlackHole(990, 330, 10, 0, 0);
            stage_data_bh[preparing_stage][60] = new BlackHole(990, 380, 10, 0, 0);
            stage_data_bh[preparing_stage][61] = new BlackHole(990, 430, 10, 0, 0);
            stage_data_bh[preparing_stage][62] = new BlackHole(990, 480, 10, 0, 0);
            stage_data_bh[preparing_stage][63] = new BlackHole(990, 530, 10, 0, 0);
            stage_data_bh[preparing_stage][64] = new BlackHole(990, 580, 10, 0, 0);
            stage_data_bh[preparing_stage][65] = new BlackHole(990, 630, 10, 0, 0);
            stage_data_bh[preparing_stage][66] = new BlackHole(990, 680, 10, 0, 0);
            stage_data_bh[preparing_stage][67] = new BlackHole(990, 730, 10, 0, 0);
            stage_data_bh[preparing_stage][68] = new BlackHole(990, 780, 10, 0, 0);
            stage_data_bh[preparing_stage][69] = new BlackHole(990, 830, 10, 0, 0);
            stage_data_bh[preparing_stage][70] = new BlackHole(990, 880, 10, 0, 0);
            stage_data_bh[preparing_stage][71] = new BlackHole(990, 930, 10, 0, 0);
            stage_data_bh[preparing_stage][72] = new BlackHole(990, 980, 10, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole (740, 730, 20, 0, 0, 3000, 10, 30, 2000). The 68th stage block puts a
            // BlackHole at the same (740, 730).
            stage_data_wh[preparing_stage][0] = new WhiteHole(740, 730, 20, 0, 0, 3000, 10, 30, 2000);


            // the 62nd stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 6;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Ball 0 starts at (190, 460) and ball 1 at (75, 530). Balls 2–5 take 10 and start at
            // rest. Three of them share 65 as their third argument, and balls 4 and 5 share 75 as
            // their second.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 190, 460, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 75, 530, 10, 0, 0, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 250, 65, 10, 0, 0, 100, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 460, 65, 10, 0, 0, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 75, 65, 10, 0, 0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 75, 310, 10, 0, 0, 100, 400, 0, 3, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 is (90, 80, 420, 20) and wall 5 is (90, 100, 20, 450). The arithmetic: 100 =
            // 80 + 20, and 100 + 450 = 550, which equals wall 0's second argument.
            stage_data_sw[preparing_stage][4] = new SquareWall(90, 80, 420, 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(90, 100, 20, 450, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 470, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 63rd stage, w=2000, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 2000; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 3;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Same layout as the 49th stage block, but with fifth arguments 6.0 and 7.0 and
            // positions 320, 320 and 170 instead of 330, 330 and 180.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 320, 300, 25, 6.0, 0.0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 320, 400, 10, 7.0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 170, 300, 100, 0, 0, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (1940, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole with the same values as the 49th stage block.
            stage_data_wh[preparing_stage][0] = new WhiteHole(1920, 450, 10, 0, 0, 2000, 10, 30, 0);


            // the 64th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 4;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The four balls repeat the 47th stage block value for value.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 400, 400, 25, 0, -1.2, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 400, 550, 10, 2.1, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 500, 400, 25, 0, 1.2, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 500, 250, 10, -2.1, 0.018125, 100, 400, 0, 4, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 5;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 is (160, 830, 860, 20), and 160 + 860 = 1020, which equals wall 2's first
            // argument (width + 20).
            stage_data_sw[preparing_stage][4] = new SquareWall(160, 830, 860, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (940, 930, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, stage_data_height[preparing_stage] - 70, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole (920, 150, 10, 0, 0, 3000, 10, 30, 0). Compared with the 47th stage block
            // it has 10 instead of 30 and 3000 instead of 5000.
            stage_data_wh[preparing_stage][0] = new WhiteHole(920, 150, 10, 0, 0, 3000, 10, 30, 0);


            // the 65th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 12;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Twelve balls: the standard pair plus ten type-2 balls with fourth arguments from 10
            // to 30. Their tenth arguments run 0 through 6 and then 1, 2, 3.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 300, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 300, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            // Ball 2 starts at rest. Each of balls 3–11 has exactly one of its fifth and sixth
            // arguments nonzero.
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 140, 90, 20, 0, 0, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 410, 160, 25, 1.0, 0, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 440, 260, 30, 1.0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 240, 100, 15, 0, 1.0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 370, 180, 10, 0, -2.0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 470, 370, 25, 1.0, 0, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][8] = new BoundBall(2, 480, 110, 30, 0, 1.0, 100, 400, 0, 6, 0, 0);
            stage_data_bb[preparing_stage][9] = new BoundBall(2, 470, 460, 10, 1.0, 0, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][10] = new BoundBall(2, 440, 520, 20, 1.0, 0, 100, 400, 0, 2, 0, 0);
            // Ball 11 starts at (530, 70) with (0, 2.0).
            stage_data_bb[preparing_stage][11] = new BoundBall(2, 530, 70, 15, 0, 2.0, 100, 400, 0, 3, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 1;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // BlackHole (110, 500, 30).
            stage_data_bh[preparing_stage][0] = new BlackHole(110, 500, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 66th stage, w=540, h=2000
            preparing_stage++;
            // At 540×2000 the frame evaluates to (40, 2010, 540, 20), (40, 50, 20, 1960), (560,
            // 50, 20, 1960) and (40, 30, 540, 20).
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 2000;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (210, 1800) and (210, 1900).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 210, 1800, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 210, 1900, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 4;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            // Four black holes, each taking 30. Their second arguments step down by 500: 1500,
            // 1000, 1000, 500. The two at 1000 sit at 190 and 430, which is 310 ∓ 120.
            stage_data_bh[preparing_stage][0] = new BlackHole(310, 1500, 30, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(190, 1000, 30, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(430, 1000, 30, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(310, 500, 30, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 67th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 9;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Same nine-ball pattern as the 54th stage block, with 250 and 350 replacing 200 and
            // 400. Balls 1 and 2 have their fifth-argument signs flipped relative to that block,
            // and balls 3 and 4 their sixth-argument signs.
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 250, 350, 25, 0, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 250, 450, 10, -1.904, -0.018125, 100, 400, 0, 240, 240, 240);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 250, 250, 10, 1.904, 0.018125, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 350, 350, 10, -0.018125, 1.904, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 150, 350, 10, 0.018125, -1.904, 100, 400, 0, 6, 0, 0);
            // The shift is visible here: 179.289322 = 129.289322 + 50 and 420.710678 = 470.710678
            // − 50. Balls 5–8 keep the 54th stage block's fifth and sixth arguments.
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 179.289322, 420.710678, 10, 1.359146, 1.333514, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 320.710678, 420.710678, 10, 1.333514, -1.359146, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 320.710678, 279.289322, 10, -1.359146, -1.333514, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][8] = new BoundBall(2, 179.289322, 279.289322, 10, -1.333514, 1.359146, 100, 400, 0, 0, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 6;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            // Wall 4 is (380, 50, 20, 100) and wall 5 is (380, 210, 180, 20). 380 + 180 = 560,
            // which equals wall 2's first argument.
            stage_data_sw[preparing_stage][4] = new SquareWall(380, 50, 20, 100, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][5] = new SquareWall(380, 210, 180, 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 68th stage, w=1000, h=1000
            preparing_stage++;
            stage_data_width[preparing_stage] = 1000; stage_data_height[preparing_stage] = 1000;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (300, 300) and (300, 400).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 300, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 300, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (890, 880, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 110, stage_data_height[preparing_stage] - 120, 70);
            // Seventy-four black holes: indices 0–72 repeat the 56th stage block's ring, and index
            // 73 adds one more.
            stage_data_num_of_bh[preparing_stage] = 74;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(90, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(140, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(190, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(240, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(290, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][5] = new BlackHole(340, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(390, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][7] = new BlackHole(440, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][8] = new BlackHole(490, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][9] = new BlackHole(540, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][10] = new BlackHole(590, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][11] = new BlackHole(640, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][12] = new BlackHole(690, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][13] = new BlackHole(740, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][14] = new BlackHole(790, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][15] = new BlackHole(840, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][16] = new BlackHole(890, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][17] = new BlackHole(940, 80, 10, 0, 0);
            stage_data_bh[preparing_stage][18] = new BlackHole(990, 80, 10, 0, 0);
            // Index 19 starts the column at first argument 90.
            stage_data_bh[preparing_stage][19] = new BlackHole(90, 130, 10, 0, 0);
            stage_data_bh[preparing_stage][20] = new BlackHole(90, 180, 10, 0, 0);
            stage_data_bh[preparing_stage][21] = new BlackHole(90, 230, 10, 0, 0);
            stage_data_bh[preparing_stage][22] = new BlackHole(90, 280, 10, 0, 0);
            stage_data_bh[preparing_stage][23] = new BlackHole(90, 330, 10, 0, 0);
            stage_data_bh[preparing_stage][24] = new BlackHole(90, 380, 10, 0, 0);
            stage_data_bh[preparing_stage][25] = new BlackHole(90, 430, 10, 0, 0);
            stage_data_bh[preparing_stage][26] = new BlackHole(90, 480, 10, 0, 0);
            stage_data_bh[preparing_stage][27] = new BlackHole(90, 530, 10, 0, 0);
            stage_data_bh[preparing_stage][28] = new BlackHole(90, 580, 10, 0, 0);
            stage_data_bh[preparing_stage][29] = new BlackHole(90, 630, 10, 0, 0);
            stage_data_bh[preparing_stage][30] = new BlackHole(90, 680, 10, 0, 0);
            stage_data_bh[preparing_stage][31] = new BlackHole(90, 730, 10, 0, 0);
            stage_data_bh[preparing_stage][32] = new BlackHole(90, 780, 10, 0, 0);
            stage_data_bh[preparing_stage][33] = new BlackHole(90, 830, 10, 0, 0);
            stage_data_bh[preparing_stage][34] = new BlackHole(90, 880, 10, 0, 0);
            stage_data_bh[preparing_stage][35] = new BlackHole(90, 930, 10, 0, 0);
            stage_data_bh[preparing_stage][36] = new BlackHole(90, 980, 10, 0, 0);
            // Index 37 starts the bottom row at second argument 980.
            stage_data_bh[preparing_stage][37] = new BlackHole(140, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][38] = new BlackHole(190, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][39] = new BlackHole(240, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][40] = new BlackHole(290, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][41] = new BlackHole(340, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][42] = new BlackHole(390, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][43] = new BlackHole(440, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][44] = new BlackHole(490, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][45] = new BlackHole(540, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][46] = new BlackHole(590, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][47] = new BlackHole(640, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][48] = new BlackHole(690, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][49] = new BlackHole(740, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][50] = new BlackHole(790, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][51] = new BlackHole(840, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][52] = new BlackHole(890, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][53] = new BlackHole(940, 980, 10, 0, 0);
            stage_data_bh[preparing_stage][54] = new BlackHole(990, 980, 10, 0, 0);
            // Index 55 starts the column at first argument 990.
            stage_data_bh[preparing_stage][55] = new BlackHole(990, 130, 10, 0, 0);
            stage_data_bh[preparing_stage][56] = new BlackHole(990, 180, 10, 0, 0);
            stage_data_bh[preparing_stage][57] = new BlackHole(990, 230, 10, 0, 0);
            stage_data_bh[preparing_stage][58] = new BlackHole(990, 280, 10, 0, 0);
            stage_data_bh[preparing_stage][59] = new BlackHole(990, 330, 10, 0, 0);
            stage_data_bh[preparing_stage][60] = new BlackHole(990, 380, 10, 0, 0);
            stage_data_bh[preparing_stage][61] = new BlackHole(990, 430, 10, 0, 0);
            stage_data_bh[preparing_stage][62] = new BlackHole(990, 480, 10, 0, 0);
            stage_data_bh[preparing_stage][63] = new BlackHole(990, 530, 10, 0, 0);
            stage_data_bh[preparing_stage][64] = new BlackHole(990, 580, 10, 0, 0);
            stage_data_bh[preparing_stage][65] = new BlackHole(990, 630, 10, 0, 0);
            stage_data_bh[preparing_stage][66] = new BlackHole(990, 680, 10, 0, 0);
            stage_data_bh[preparing_stage][67] = new BlackHole(990, 730, 10, 0, 0);
            stage_data_bh[preparing_stage][68] = new BlackHole(990, 780, 10, 0, 0);
            stage_data_bh[preparing_stage][69] = new BlackHole(990, 830, 10, 0, 0);
            stage_data_bh[preparing_stage][70] = new BlackHole(990, 880, 10, 0, 0);
            stage_data_bh[preparing_stage][71] = new BlackHole(990, 930, 10, 0, 0);
            stage_data_bh[preparing_stage][72] = new BlackHole(990, 980, 10, 0, 0);
            // Index 73 is (740, 730, 50). It takes 50 instead of the ring's 10 and sits where the
            // 61st stage block places its WhiteHole.
            stage_data_bh[preparing_stage][73] = new BlackHole(740, 730, 50, 0, 0);
            stage_data_num_of_wh[preparing_stage] = 0;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];


            // the 69th stage, w=540, h=540
            preparing_stage++;
            stage_data_width[preparing_stage] = 540; stage_data_height[preparing_stage] = 540;
            stage_data_num_of_bb[preparing_stage] = 12;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // Twelve balls, with the same count and fourth arguments as the 65th stage block but
            // different starts. For example, ball 3 starts at (510, 160) with (2.0, 1.0).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 300, 300, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 300, 400, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_bb[preparing_stage][2] = new BoundBall(2, 140, 90, 20, 0, 0, 100, 400, 0, 0, 0, 0);
            stage_data_bb[preparing_stage][3] = new BoundBall(2, 510, 160, 25, 2.0, 1.0, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][4] = new BoundBall(2, 440, 260, 30, 1.0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][5] = new BoundBall(2, 240, 100, 15, 0, 2.0, 100, 400, 0, 3, 0, 0);
            stage_data_bb[preparing_stage][6] = new BoundBall(2, 370, 180, 10, 0, 1.0, 100, 400, 0, 4, 0, 0);
            stage_data_bb[preparing_stage][7] = new BoundBall(2, 170, 370, 25, 2.0, 0, 100, 400, 0, 5, 0, 0);
            stage_data_bb[preparing_stage][8] = new BoundBall(2, 480, 410, 30, 0, 1.0, 100, 400, 0, 6, 0, 0);
            // Ball 9 starts at rest, at (470, 460).
            stage_data_bb[preparing_stage][9] = new BoundBall(2, 470, 460, 10, 0, 0, 100, 400, 0, 1, 0, 0);
            stage_data_bb[preparing_stage][10] = new BoundBall(2, 140, 520, 20, 1.0, 0, 100, 400, 0, 2, 0, 0);
            stage_data_bb[preparing_stage][11] = new BoundBall(2, 530, 470, 15, 0, 2.0, 100, 400, 0, 3, 0, 0);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal evaluates to (480, 130, 70).
            stage_data_gh[preparing_stage][0] = new GoalHole(stage_data_width[preparing_stage] - 60, 130, 70);
            stage_data_num_of_bh[preparing_stage] = 0;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_num_of_wh[preparing_stage] = 1;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            // WhiteHole (510, 100, 30, 0, 0, 2000, 10, 30, 1000).
            stage_data_wh[preparing_stage][0] = new WhiteHole(510, 100, 30, 0, 0, 2000, 10, 30, 1000);


            // the 70th stage, w=3000, h=3000
            preparing_stage++;
            // At 3000×3000 the frame evaluates to (40, 3010, 3000, 20), (40, 50, 20, 2960), (3020,
            // 50, 20, 2960) and (40, 30, 3000, 20).
            stage_data_width[preparing_stage] = 3000; stage_data_height[preparing_stage] = 3000;
            stage_data_num_of_bb[preparing_stage] = 2;
            stage_data_bb[preparing_stage] = new BoundBall[stage_data_num_of_bb[preparing_stage]];
            // The standard pair at (700, 1000) and (700, 1100).
            stage_data_bb[preparing_stage][0] = new BoundBall(0, 700, 1000, 25, -0.25, 0, 100, 400, 0, 100, 100, 250);
            stage_data_bb[preparing_stage][1] = new BoundBall(1, 700, 1100, 10, 1.654, -0.018125, 100, 400, 0, 200, 200, 200);
            stage_data_num_of_sw[preparing_stage] = 4;
            stage_data_sw[preparing_stage] = new SquareWall[stage_data_num_of_sw[preparing_stage]];
            stage_data_sw[preparing_stage][0] = new SquareWall(40, stage_data_height[preparing_stage] + 10, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][1] = new SquareWall(40, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][2] = new SquareWall(stage_data_width[preparing_stage] + 20, 50, 20, stage_data_height[preparing_stage] - 40, 0, 0, 0, 0);
            stage_data_sw[preparing_stage][3] = new SquareWall(40, 30, stage_data_width[preparing_stage], 20, 0, 0, 0, 0);
            stage_data_num_of_cw[preparing_stage] = 0;
            stage_data_cw[preparing_stage] = new CircleWall[stage_data_num_of_cw[preparing_stage]];
            stage_data_num_of_gh[preparing_stage] = 1;
            stage_data_gh[preparing_stage] = new GoalHole[stage_data_num_of_gh[preparing_stage]];
            // The goal is the literal (2700, 200, 50), not derived from the 3000 width.
            stage_data_gh[preparing_stage][0] = new GoalHole(2700, 200, 50);
            // Seven black holes with third arguments between 50 and 70, all at literal positions.
            stage_data_num_of_bh[preparing_stage] = 7;
            stage_data_bh[preparing_stage] = new BlackHole[stage_data_num_of_bh[preparing_stage]];
            stage_data_bh[preparing_stage][0] = new BlackHole(1200, 800, 50, 0, 0);
            stage_data_bh[preparing_stage][1] = new BlackHole(2000, 700, 70, 0, 0);
            stage_data_bh[preparing_stage][2] = new BlackHole(2900, 2800, 50, 0, 0);
            stage_data_bh[preparing_stage][3] = new BlackHole(1500, 1800, 50, 0, 0);
            stage_data_bh[preparing_stage][4] = new BlackHole(1900, 1200, 60, 0, 0);
            stage_data_bh[preparing_stage][5] = new BlackHole(1700, 1400, 70, 0, 0);
            stage_data_bh[preparing_stage][6] = new BlackHole(1600, 200, 60, 0, 0);
            // Five WhiteHoles. The seventh argument is 10 in all of them, the eighth 30 or 40, the
            // third ranges from 10 to 50, and the ninth is 0, 1000 or 2000.
            stage_data_num_of_wh[preparing_stage] = 5;
            stage_data_wh[preparing_stage] = new WhiteHole[stage_data_num_of_wh[preparing_stage]];
            stage_data_wh[preparing_stage][0] = new WhiteHole(140, 2900, 10, 0, 0, 1000, 10, 40, 0);
            stage_data_wh[preparing_stage][1] = new WhiteHole(1300, 400, 50, 0, 0, 2000, 10, 30, 0);
            stage_data_wh[preparing_stage][2] = new WhiteHole(200, 400, 10, 0, 0, 3000, 10, 40, 2000);
            stage_data_wh[preparing_stage][3] = new WhiteHole(1700, 1100, 30, 0, 0, 2000, 10, 30, 1000);
            stage_data_wh[preparing_stage][4] = new WhiteHole(2900, 1300, 50, 0, 0, 3000, 10, 30, 0);
            // Returns the index of the last stage filled. Each of the 51 blocks increments once,
            // so an input of n returns n + 51; for example, an input of 19 fills indices 20 to 70
            // and returns 70.
            return preparing_stage;
        }
        //
        // end of the ad-hoc function to initialize a stage, 2
        //
    }
}
