/*
 * Declares the state shared by Update and the rest of the game, and sets up the framework
 * lifecycle. The constructor asks for an 800 by 600 back buffer and registers the gamer services
 * component that the Guide calls in Update rely on. base.Initialize calls LoadContent, which loads
 * fonts and textures and sizes every per-stage array by the_number_of_stages. It fills the record
 * arrays with large starting values, then fills the stage data through two chained calls.
 * Initialize then creates the XACT engine, banks and cues and starts the title track.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;

namespace UniversalGravitationW
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Starts as player one. Scene 50 replaces it with the pad that first presses Start or A,
        /// and Update reads that pad every frame.
        /// </summary>
        int controller_number = 1;
        //★GP_data★
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        //★スプライトフォント★
        SpriteFont Arial10;
        SpriteFont Arial12;
        SpriteFont Arial15;
        SpriteFont Arial20;
        SpriteFont Arial30;
        SpriteFont Arial40;

        //★グラフィック★
        Texture2D title_background_image_en;
        Texture2D clear_last_stage_image_en;
        Texture2D menu_background_image;
        Texture2D button_green_image01;
        Texture2D button_shadow_gray_image01;
        Texture2D choose_stage_back_image;
        Texture2D dialog_back_purple_image;
        Texture2D dialog_shadow_gray_image;
        Texture2D check_box_image;
        Texture2D check_mark_image;
        Texture2D frame_orange_image01;
        Texture2D triangle_to_up_image;
        Texture2D triangle_to_down_image;
        Texture2D triangle_to_left_image;
        Texture2D triangle_to_right_image;
        Texture2D background_outer_space_image;
        Texture2D stage_menu_back_image;
        Texture2D square_black_image;
        Texture2D goal_hole_image;
        Texture2D black_hole_image;
        Texture2D white_hole_image;
        Texture2D earth_image_en;
        Texture2D moon_image;
        Texture2D star_blue_image;
        Texture2D star_brown_image;
        Texture2D star_gray_image;
        Texture2D star_green_image;
        Texture2D star_purple_image;
        Texture2D star_red_image;
        Texture2D star_yellow_image;
        Texture2D circle_wall_image;
        Texture2D square_wall_image;
        Texture2D explosion_fire_image01;
        Texture2D moment_line_image;

        //★音響★
        AudioEngine engine;
        SoundBank soundBank;
        WaveBank waveBank;
        /// <summary>
        /// Each music cue is replaced by a fresh one from the sound bank whenever Update finds it
        /// idle, because a played cue cannot be restarted.
        /// </summary>
        Cue milero_music001_cue;
        Cue milero_music101_cue;
        Cue milero_music201_cue;
        Cue milero_music301_cue;
        Cue w201_cue;
        Cue w111_cue;
        Cue w043_cue;
        Cue w052_cue;

        //★プレイ状態★
        int select_button_state;
        int sub_select_state;
        /// <summary>
        /// Update acts on four values: 1 playing, 2 paused, 3 lost and waiting 5000 ms, 4 cleared
        /// and waiting 7000 ms.
        /// </summary>
        int stage_state;
        int time_after_burst;
        int time_after_clear;
        /// <summary>
        /// The game begins in scene 50, where a controller is chosen.
        /// </summary>
        int scene_num = 50;

        //★各ステージの初期設定★
        int now_stage_num;
        int save_stage_num;
        int total_earth_damage;
        double max_distance_earth_from_moon;
        /// <summary>
        /// Starts at −3000 ms. Update runs the simulation only once this value is non-negative.
        /// </summary>
        int now_playing_time = -3000;
        int how_many_challenge = 1;
        /// <summary>
        /// Kept at 0 or 1 by the options dialog.
        /// </summary>
        int another_world;

        //★BoundBall★
        int number_of_bound_ball;
        /// <summary>
        /// A fixed capacity of 9999 slots, of which number_of_bound_ball are live. White holes stop
        /// adding bodies at 50.
        /// </summary>
        BoundBall[] bound_ball = new BoundBall[9999];

        /// <summary>
        /// 999 entries, the same count Update advances each frame.
        /// </summary>
        int[] previous_collide_time = new int[999];

        //★Hole★
        int number_of_goal_hole;
        GoalHole[] goal_hole;
        int number_of_square_wall;
        SquareWall[] square_wall;
        int number_of_circle_wall;
        CircleWall[] circle_wall;
        int number_of_black_hole;
        BlackHole[] black_hole;
        int number_of_white_hole;
        WhiteHole[] white_hole;

        //★FireAnimation★
        int number_of_fire_animation;
        /// <summary>
        /// Starts as an empty array, so the length check in Update grows it on the first explosion.
        /// </summary>
        FireAnimation[] fire_animation = new FireAnimation[0];

        //★GoalAnimation★
        int number_of_goal_animation;
        GoalAnimation[] goal_animation;

        //★物理定数★
        int gravity_strength = 3;

        //★地球★
        int earth_endurance = 5;

        //★加速度★
        double key_pressing_acceleration = 3.0;
        /// <summary>
        /// Each factor scales a size-squared over distance-squared pull that Update applies on
        /// every substep.
        /// </summary>
        double gravity_acceleration = 0.5;
        double black_hole_acceleration = 0.5;
        double white_hole_acceleration = 0.5;

        //★ステージ★
        int stage_width = 620;
        /// <summary>
        /// Default stage size. Scrolling is clamped against it, so a 620-wide stage allows a
        /// horizontal scroll from 0 to 80.
        /// </summary>
        int stage_height = 550;

        //★ステージデータ★
        int the_number_of_stages =100;
        /// <summary>
        /// LoadContent creates every per-stage array, and the record arrays, with
        /// the_number_of_stages entries.
        /// </summary>
        int[] stage_data_width;
        int[] stage_data_height;

        BoundBall[][] stage_data_bb;
        int[] stage_data_num_of_bb;

        GoalHole[][] stage_data_gh;
        int[] stage_data_num_of_gh;

        SquareWall[][] stage_data_sw;
        int[] stage_data_num_of_sw;

        CircleWall[][] stage_data_cw;
        int[] stage_data_num_of_cw;

        BlackHole[][] stage_data_bh;
        int[] stage_data_num_of_bh;
        WhiteHole[][] stage_data_wh;
        int[] stage_data_num_of_wh;

        int stage_hor_scroll = 0;
        int stage_ver_scroll = 0;


        //★レコードボード★
        bool pressing_any_key;
        int record_scroll;

        /// <summary>
        /// Work list for collision checks, rebuilt with five slots per ball on every substep.
        /// </summary>
        int[] will_check_list;
        int num_of_will_check;

        //★まんなかdialog★
        int option_dialog_state;

        bool got_minimum_challenge_num = false;
        bool got_minimum_clear_time = false;
        bool got_minimum_explosion_num = false;
        bool got_shortest_max_distance = false;

        //★最深部dialog★
        bool save_failure = false;
        /// <summary>
        /// Best result per stage, where lower is better. Clears update these arrays, and the delete
        /// dialogs reset them.
        /// </summary>
        int[] minimum_challenge_num;
        int[] minimum_clear_time;
        int[] minimum_explosion_num;
        double[] shortest_max_distance;
        /// <summary>
        /// Two more sets with the same layout, filled with the same starting values in LoadContent.
        /// </summary>
        int[] minimum_challenge_num_in_normal;
        int[] minimum_clear_time_in_normal;
        int[] minimum_explosion_num_in_normal;
        double[] shortest_max_distance_in_normal;
        int[] minimum_challenge_num_in_another;
        int[] minimum_clear_time_in_another;
        int[] minimum_explosion_num_in_another;
        double[] shortest_max_distance_in_another;

        /// <summary>
        /// 99 is the last index when the_number_of_stages is 100. Opening the erase-all dialog sets
        /// both ends afresh.
        /// </summary>
        int delete_end = 99;
        int delete_start;

        int seeing_time;

        //★ゲームデータ★
        bool game_data_requested;
        /// <summary>
        /// The pending storage-selector request. Update reads it only while game_data_requested is
        /// true.
        /// </summary>
        IAsyncResult async_result;
        StorageDevice now_storage_device;
        int delete_many_dialog_state;
        int delete_one_dialog_state;

        //★反応してしまった時間★
        float left_key_pressing_time = 0.0f;
        /// <summary>
        /// Each direction keeps a hold time in seconds and the hold time at which its next repeat
        /// fires. Both start at 0, so a fresh press acts at once.
        /// </summary>
        float left_key_next_effective;
        float right_key_pressing_time = 0.0f;
        float right_key_next_effective;
        float up_key_pressing_time = 0.0f;
        float up_key_next_effective;
        float down_key_pressing_time = 0.0f;
        float down_key_next_effective;
        float f_key_pressing_time = 0.0f;
        float f_key_next_effective;
        float d_key_pressing_time = 0.0f;
        float d_key_next_effective;
        float space_key_pressing_time = 0.0f;
        float back_key_pressing_time = 0.0f;
        /// <summary>
        /// Check boxes of the delete dialogs. Opening either dialog sets all four to true.
        /// </summary>
        bool delete_challenge = true;
        bool delete_time = true;
        bool delete_explosion = true;
        bool delete_distance = true;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // The preferred size is set before the graphics device is created, so the first device
            // already uses 800 by 600.
            graphics.PreferredBackBufferWidth = 800;
            graphics.PreferredBackBufferHeight = 600;
            Content.RootDirectory = "Content";

            // The Guide calls made in Update, such as the marketplace, the storage selector and
            // the trial check, need this component registered.
            Components.Add(new GamerServicesComponent(this));
        }

        protected override void Initialize()
        {
            // base.Initialize calls LoadContent, so textures and stage data exist before the audio
            // objects below are created.
            base.Initialize();

            // The engine is created first because both banks take it as an argument.
            engine = new AudioEngine(@"Content\UGsound.xgs");

            // Load the sound bank, containing several cues //
            soundBank = new SoundBank(engine, @"Content\Sound Bank.xsb");

            // Load the wave bank.You need this object, because 
            // cues reference sound indices, not actual file names
            //(At compile-time)
            waveBank = new WaveBank(engine, @"Content\Wave Bank.xwb");

            // Get a cue object that plays certain sounds/////
            milero_music001_cue =soundBank.GetCue("milero_music001");
            // Each cue is fetched once here. Update fetches new ones whenever it replays a track.
            milero_music101_cue = soundBank.GetCue("milero_music101");
            milero_music201_cue = soundBank.GetCue("milero_music201");
            milero_music301_cue = soundBank.GetCue("milero_music301");
            w201_cue = soundBank.GetCue("w201");
            w111_cue = soundBank.GetCue("w111");
            w043_cue = soundBank.GetCue("w043");
            w052_cue = soundBank.GetCue("w052");
            // Start our background song/////
            milero_music001_cue.Play();
        }

        protected override void LoadContent()
        {
            // A single SpriteBatch is created for all drawing.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            //★スプライトフォントのロード★
            Arial10 = Content.Load<SpriteFont>("Arial10");
            Arial12 = Content.Load<SpriteFont>("Arial12");
            Arial15 = Content.Load<SpriteFont>("Arial15");
            Arial20 = Content.Load<SpriteFont>("Arial20");
            Arial30 = Content.Load<SpriteFont>("Arial30");
            Arial40 = Content.Load<SpriteFont>("Arial40");

            //★グラフィックのロード★
            title_background_image_en = Content.Load<Texture2D>("title_background_image_en");
            clear_last_stage_image_en = Content.Load<Texture2D>("clear_last_stage_image_en");
            menu_background_image = Content.Load<Texture2D>("menu_background_image");
            button_green_image01 = Content.Load<Texture2D>("button_green_image01");
            button_shadow_gray_image01 = Content.Load<Texture2D>("button_shadow_gray_image01");
            choose_stage_back_image = Content.Load<Texture2D>("choose_stage_back_image");
            dialog_back_purple_image = Content.Load<Texture2D>("dialog_back_purple_image");
            dialog_shadow_gray_image = Content.Load<Texture2D>("dialog_shadow_gray_image");
            check_box_image = Content.Load<Texture2D>("check_box_image");
            check_mark_image = Content.Load<Texture2D>("check_mark_image");
            frame_orange_image01 = Content.Load<Texture2D>("frame_orange_image01");
            triangle_to_up_image = Content.Load<Texture2D>("triangle_to_up_image");
            triangle_to_down_image = Content.Load<Texture2D>("triangle_to_down_image");
            triangle_to_left_image = Content.Load<Texture2D>("triangle_to_left_image");
            triangle_to_right_image = Content.Load<Texture2D>("triangle_to_right_image");
            background_outer_space_image = Content.Load<Texture2D>("background_outer_space_image");
            stage_menu_back_image = Content.Load<Texture2D>("stage_menu_back_image");
            square_black_image = Content.Load<Texture2D>("square_black_image");
            goal_hole_image = Content.Load<Texture2D>("goal_hole_image");
            black_hole_image = Content.Load<Texture2D>("black_hole_image");
            white_hole_image = Content.Load<Texture2D>("white_hole_image");
            earth_image_en = Content.Load<Texture2D>("earth_image_en");
            moon_image = Content.Load<Texture2D>("moon_image");
            star_blue_image = Content.Load<Texture2D>("star_blue_image");
            star_brown_image = Content.Load<Texture2D>("star_brown_image");
            star_gray_image = Content.Load<Texture2D>("star_gray_image");
            star_green_image = Content.Load<Texture2D>("star_green_image");
            star_purple_image = Content.Load<Texture2D>("star_purple_image");
            star_red_image = Content.Load<Texture2D>("star_red_image");
            star_yellow_image = Content.Load<Texture2D>("star_yellow_image");
            circle_wall_image = Content.Load<Texture2D>("circle_wall_image");
            square_wall_image = Content.Load<Texture2D>("square_wall_image");
            explosion_fire_image01 = Content.Load<Texture2D>("explosion_fire_image01");
            moment_line_image = Content.Load<Texture2D>("moment_line_image");

            //★ステージ配列★
            stage_data_width = new int[the_number_of_stages];
            stage_data_height = new int[the_number_of_stages];

            stage_data_num_of_bb = new int[the_number_of_stages];
            stage_data_bb = new BoundBall[the_number_of_stages][];

            stage_data_num_of_gh = new int[the_number_of_stages];
            stage_data_gh = new GoalHole[the_number_of_stages][];

            stage_data_num_of_sw = new int[the_number_of_stages];
            stage_data_sw = new SquareWall[the_number_of_stages][];

            stage_data_num_of_cw = new int[the_number_of_stages];
            stage_data_cw = new CircleWall[the_number_of_stages][];

            stage_data_num_of_bh = new int[the_number_of_stages];
            stage_data_bh = new BlackHole[the_number_of_stages][];

            stage_data_num_of_wh = new int[the_number_of_stages];
            stage_data_wh = new WhiteHole[the_number_of_stages][];
            //★レコード配列★

            minimum_challenge_num = new int[the_number_of_stages];//TotalChallenge
            minimum_clear_time = new int[the_number_of_stages];//Time
            minimum_explosion_num = new int[the_number_of_stages];//Explosion
            shortest_max_distance = new double[the_number_of_stages];//Distance

            minimum_challenge_num_in_normal = new int[the_number_of_stages];//TotalChallenge
            minimum_clear_time_in_normal = new int[the_number_of_stages];//Time
            minimum_explosion_num_in_normal = new int[the_number_of_stages];//Explosion
            shortest_max_distance_in_normal = new double[the_number_of_stages];//Distance

            minimum_challenge_num_in_another = new int[the_number_of_stages];//TotalChallenge
            minimum_clear_time_in_another = new int[the_number_of_stages];//Time
            minimum_explosion_num_in_another = new int[the_number_of_stages];//Explosion
            shortest_max_distance_in_another = new double[the_number_of_stages];//Distance


            // Every record starts far above ordinary results, so the first clear of a stage
            // replaces it.
            for (int i = 0; i < the_number_of_stages; i++)
            {
                minimum_challenge_num[i] = 9999;//TotalChallenge
                minimum_clear_time[i] = 99999999;//Time
                minimum_explosion_num[i] = 9999;//Explosion
                shortest_max_distance[i] = 99999999.9999;//Distance

                minimum_challenge_num_in_normal[i] = 9999;//TotalChallenge
                minimum_clear_time_in_normal[i] = 99999999;//Time
                minimum_explosion_num_in_normal[i] = 9999;//Explosion
                shortest_max_distance_in_normal[i] = 99999999.9999;//Distance

                minimum_challenge_num_in_another[i] = 9999;//TotalChallenge
                minimum_clear_time_in_another[i] = 99999999;//Time
                minimum_explosion_num_in_another[i] = 9999;//Explosion
                shortest_max_distance_in_another[i] = 99999999.9999;//Distance
            }

          
            //★ステージのセレクト★
            int now_loading_stage = -1;

            // The two loaders are chained by index. Each receives the value returned by the
            // previous call, starting from −1.
            now_loading_stage = set_stage_init1(now_loading_stage);
            now_loading_stage = set_stage_init2(now_loading_stage);
        }

        /// <summary>
        /// Nothing is unloaded by hand here.
        /// </summary>
        protected override void UnloadContent()
        {
        }
    }
}
