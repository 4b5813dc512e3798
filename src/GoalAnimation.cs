/*
 * Holds one step of a goal animation: an attribute code and RGB colour, a recognition point and a
 * destination point, a radius and the step number after the goal. The constructor copies its ten
 * arguments in declaration order without checks.
 */
namespace UniversalGravitationW
{
    public class GoalAnimation
    {
        // 特性
        public int attribute;

        // 色（red)
        public int color_r;

        // 色（green）
        public int color_g;

        // 色（blue）
        public int color_b;

        // 認識される目標地点のx座標
        public double recognition_x;

        // 認識される目標地点のy座標
        public double recognition_y;

        // 本来の目標地点のx座標
        public double destination_x;

        // 本来の目標地点のy座標
        public double destination_y;

        // 大きさ（半径）
        public double size;

        // 目標到達後何番目のアニメーションか
        public int number_after_goal;

        // コンストラクタ
        public GoalAnimation(int attribute, int color_r, int color_g, int color_b,
            double recognition_x, double recognition_y, double destination_x, double destination_y,
            double size, int number_after_goal)
        {
            this.attribute = attribute;

            this.color_r = color_r;
            this.color_g = color_g;
            this.color_b = color_b;

            // Recognition and destination are separate coordinate pairs, so the two points can
            // differ; both are copied unchanged.
            this.recognition_x = recognition_x;
            this.recognition_y = recognition_y;
            this.destination_x = destination_x;
            this.destination_y = destination_y;

            this.size = size;
            this.number_after_goal = number_after_goal;
        }
    }
}
