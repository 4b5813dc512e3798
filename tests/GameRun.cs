using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using UniversalGravitationW;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UniversalGravitationW.Tests
{
    /// <summary>
    /// Runs a real Game1 through Game.Run, as Program.Main does, on the one thread that MonoGame
    /// takes as its UI thread for the whole test run. Each Update of the game hands control to the
    /// test, which presses keys or reads state, and gives it back for the next frame. The game is
    /// not disposed: disposing quits SDL, which would take the virtual controller with it. Each
    /// game stays referenced, so that no finalizer disposes it either.
    /// </summary>
    sealed class GameRun : IDisposable
    {
        static readonly Thread game_thread;
        static readonly BlockingCollection<GameRun> starts = new BlockingCollection<GameRun>();
        static readonly List<Game1> finished_games = new List<Game1>();

        readonly SemaphoreSlim frame_done = new SemaphoreSlim(0);
        readonly SemaphoreSlim go_on = new SemaphoreSlim(0);
        volatile bool stopping;
        volatile bool ended;
        Exception failure;

        public Game1 game;
        public readonly string storage;

        static GameRun()
        {
            game_thread = new Thread(() =>
            {
                while (true)
                {
                    starts.Take().run();
                }
            });
            game_thread.IsBackground = true;
            game_thread.Start();
        }

        public GameRun(string storage = null)
        {
            this.storage = storage ?? Directory.CreateTempSubdirectory("ug-storage-").FullName;
            Environment.SetEnvironmentVariable("UNIVERSAL_GRAVITATION_STORAGE", this.storage);
            starts.Add(this);
            wait_frame();
        }

        void run()
        {
            try
            {
                game = new Game1();
                finished_games.Add(game);
                game.Components.Add(new Driver(game, this));
                game.Run();
            }
            catch (Exception e)
            {
                failure = e;
            }
            ended = true;
            frame_done.Release();
        }

        sealed class Driver : GameComponent
        {
            readonly GameRun owner;

            public Driver(Game game, GameRun owner) : base(game)
            {
                this.owner = owner;
            }

            public override void Update(GameTime gameTime)
            {
                owner.frame_done.Release();
                owner.go_on.Wait();
                if (owner.stopping)
                {
                    Game.Exit();
                }
            }
        }

        void wait_frame()
        {
            Assert.True(frame_done.Wait(TimeSpan.FromSeconds(60)), "no frame within a minute");
            if (failure != null)
            {
                throw new Exception("the game failed", failure);
            }
        }

        public bool has_ended
        {
            get { return ended; }
        }

        /// <summary>Runs n more Updates of the game.</summary>
        public void frames(int n)
        {
            for (int i = 0; i < n && !ended; i++)
            {
                go_on.Release();
                wait_frame();
            }
        }

        /// <summary>
        /// Runs frames for about the given milliseconds of the game's clocks, which count each
        /// 1/60 s frame as a rounded 17 ms.
        /// </summary>
        public void wait(int milliseconds)
        {
            frames(milliseconds / 17);
        }

        static List<Keys> keys
        {
            get { return (List<Keys>)typeof(Keyboard).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }
        }

        public void hold(Keys key)
        {
            keys.Add(key);
        }

        public void release(Keys key)
        {
            keys.RemoveAll(k => k == key);
        }

        /// <summary>Presses a key for one frame, lets it go and runs one more frame.</summary>
        public void press(Keys key, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                hold(key);
                frames(1);
                release(key);
                frames(1);
            }
        }

        public T get<T>(string field)
        {
            return (T)field_info(field).GetValue(game);
        }

        public void set(string field, object value)
        {
            field_info(field).SetValue(game, value);
        }

        public object call(string method, params object[] arguments)
        {
            return typeof(Game1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(game, arguments);
        }

        public string save_file
        {
            get { return Path.Combine(storage, "TEMWTM_SaveData", "savedata.sav"); }
        }

        /// <summary>Reads back what the game last wrote to its save file.</summary>
        public GameData saved()
        {
            using (FileStream stream = File.OpenRead(save_file))
            {
                return (GameData)new System.Xml.Serialization.XmlSerializer(typeof(GameData)).Deserialize(stream);
            }
        }

        static FieldInfo field_info(string field)
        {
            FieldInfo info = typeof(Game1).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(info != null, "Game1 has no field " + field);
            return info;
        }

        public void Dispose()
        {
            keys.Clear();
            stopping = true;
            while (!ended)
            {
                go_on.Release();
                wait_frame();
            }
        }
    }
}
