/*
 * Holds one white hole: position, radius, per-axis velocity, an emission interval, the smallest
 * and largest size of the stars it emits and a counter for its size changes. The constructor
 * copies all nine arguments unchanged.
 */
namespace UniversalGravitationW
{
    public class WhiteHole
    {
        // 中心のx座標
        public double center_x;

        // 中心のy座標
        public double center_y;

        // 大きさ（半径）
        public double size;

        // 速さのx成分
        public double speed_x;

        // 速さのy成分
        public double speed_y;

        // 何秒おきに星を吐き出すか
        public int interval;

        // 吐き出された星の最小の大きさ
        public double out_star_mini_size;

        // 吐き出された星の最大の大きさ
        public double out_star_max_size;

        // 大きさが大きくなったり小さくなったりを表す変数
        public int count_time;

        // コンストラクタ（プレイヤー操作外）
        public WhiteHole(double center_x, double center_y, double size, double speed_x, double speed_y, 
            int interval, double out_star_mini_size, double out_star_max_size, int count_time)
        {
            this.center_x = center_x;
            this.center_y = center_y;
            this.size = size;
            this.speed_x = speed_x;
            this.speed_y = speed_y;
            this.interval = interval;
            // The smallest size is passed before the largest, so swapping these two arguments
            // swaps the range without any error.
            this.out_star_mini_size = out_star_mini_size;
            this.out_star_max_size = out_star_max_size;
            this.count_time = count_time;
        }
    }
}
