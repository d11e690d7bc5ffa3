/*
 * Holds app-wide static state for the process. On creation it stores itself as MainContext, takes
 * the shared sound player and database objects from their services, and loads Data.json from the
 * assets into the database. GetStringFromResource turns a key into a localized string and can only
 * work once OnCreate has set MainContext.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using MusicalEarTrainer.Services;
using SQLite;

namespace MusicalEarTrainer
{
    [Application]
    public class App : Application
    {
        public static SoundPlayerService Player;
        public static SQLiteConnection Db;
        public static DatabaseService Database;
        public static Context MainContext { get; set; }

        public App(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Set first, because the asset read below and every GetStringFromResource call go
            // through MainContext.
            MainContext = this;
            Player = SoundPlayerService.Player;
            Database = DatabaseService.Database;
            Db = DatabaseService.Connection;

            DatabaseService.InitializeDatabase(new System.IO.StreamReader(MainContext.Assets.Open("Data.json")));
        }

        public static string GetStringFromResource(string resource)
        {
            try
            {
                // Looks up a string resource id by name. An unknown name gives id 0, whose
                // GetString throws, so the catch returns the name unchanged and the screen shows
                // the raw key.
                return MainContext.Resources.GetString(MainContext.Resources.GetIdentifier(resource, "string", MainContext.PackageName));
            }
            catch (Exception)
            {
                return resource;
            }
        }
    }
}
