/*
 * Reads and writes JSON text files named after fname in a Config folder relative to the working
 * directory; a failed read yields an empty string, and saving creates the folder first.
 */
using System;
using System.IO;

namespace JYUtil.Config
{
    public class CfgFile
    {

        public static string GetFileInfo(string fname)
        {

            string info;
            try
            {
                info = File.ReadAllText("./Config/" + fname + ".json");

            }
            catch (Exception e)
            {
                info = "";
            }
            return info;
        }

        public static void SaveCfg(string fname, string cfginfo)
        {
            if (!Directory.Exists("Config"))
                Directory.CreateDirectory("Config");
            File.WriteAllText("./Config/" + fname + ".json", cfginfo);
        }

    }
}
