/*
 * Process-wide version text and date; verdate starts at the time the class is first used.
 */
using System;

namespace JYUtil.Sys
{
    public static class LoginUser
    {
        public static string ver = "";
        public static DateTime verdate = DateTime.Now;
    }
}
