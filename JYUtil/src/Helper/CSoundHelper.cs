/*
 * Plays feedback sounds: system sounds picked by a type string, one-off wav files from the music
 * folder under the base directory, and a shared looping alarm that playalarm starts and
 * playalarmstop halts. Errors are swallowed.
 */
using System;
using System.Media;

namespace JYUtil.Helper
{
    public static class CSoundHelper
    {
        public static SoundPlayer alarmPlayer = new SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"music\alarm.wav");
        /// <summary>
        /// In this class, only the failure path of playalarm writes this flag, setting it to false.
        /// </summary>
        public static bool isplay = false;
        /// <summary>
        /// Any type other than the three matched strings plays nothing.
        /// </summary>
        public static void SysSound(string type)
        {
            switch (type)
            {
                case "操作":
                    SystemSounds.Beep.Play();
                    break;
                case "响应":
                    SystemSounds.Question.Play();
                    break;
                case "警告":
                    SystemSounds.Exclamation.Play();
                    break;
            }
        }

        public static void playmusic(string filename)
        {
            try
            {

                // Each call makes a new player that nothing here keeps or stops; Play replaces the
                // loop that PlayLooping started, so the file plays once.
                SoundPlayer sp = new SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"\music\" + filename);
                sp.PlayLooping();
                sp.Play();
            }
            catch (Exception e)
            {

            }
        }

        public static void playalarm()
        {
            try
            {
                // Recreates the shared player if a caller has set the public field to null.
                if (alarmPlayer == null)
                    alarmPlayer = new SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"music\alarm.wav");
                // Stopping first ends any current playback before the loop starts again from the
                // beginning.
                alarmPlayer.Stop();
                alarmPlayer.PlayLooping();
            }
            catch (Exception e)
            {
                isplay = false;
            }
        }

        public static void playalarmstop()
        {
            try
            {
                // Uses the same null recovery as playalarm, so a stop call works even before any
                // alarm has played.
                if (alarmPlayer == null)
                    alarmPlayer = new SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"music\alarm.wav");
                alarmPlayer.Stop();
            }
            catch (Exception e)
            {
            }
        }

    }
}
