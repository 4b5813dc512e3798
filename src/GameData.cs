/*
 * Flat record that SaveGameData fills and LoadGameData reads back through XmlSerializer, which
 * writes each public field as an element. Each of the eight arrays is created with one entry per
 * stage.
 */
using System;

namespace UniversalGravitationW
{
    [Serializable]
    public struct GameData
    {
        // 引力の強さ
		public int gravity_strength_for_save;

		// 常設宇宙出現中かどうか
		public int another_world_for_save;

        // 地球の耐久力
        public int earth_endurance_for_save;

        // 現在のステージ
        public int now_stage_num_for_save;

        // キーを押した時の加速度
        public double key_pressing_acceleration_for_save;

        /*** それぞれの常設宇宙での進捗状況 ***/
        // それぞれのステージを参考として配列に格納

        // 初挑戦以外の最小挑戦回数
	    public int[] minimum_challenge_num_in_normal_for_save;

	    // 最短クリア時間
	    public int[] minimum_clear_time_in_normal_for_save;

	    // 最少の爆発回数
	    public int[] minimum_explosion_num_in_normal_for_save;

	    // 最遠到達距離
	    public double[] shortest_max_distance_in_normal_for_save;

        /// <summary>
        /// The same per-stage records as the normal arrays above, kept for the other world and
        /// indexed by the same stage number.
        /// </summary>
        public int[] minimum_challenge_num_in_another_for_save;
        public int[] minimum_clear_time_in_another_for_save;
        public int[] minimum_explosion_num_in_another_for_save;
        public double[] shortest_max_distance_in_another_for_save;		
    }
}
