/*
 * Reads app settings through one private lookup and turns them into typed values: a settle-code
 * map parsed from a pipe-delimited string, and a flag for FIS use, read again on each call.
 */
using System.Collections.Generic;
using System;
using System.Configuration;

namespace Advanced.WebService.Director.Configuration
{
    public static class Manager
    {
        #region Member Variables
        private const string SETTLECODE_MAP_KEY = @"la_settle_code_map";
        private const string USE_FIS_KEY = @"use_fis";
        #endregion

        public static Dictionary<string,string> GetSettleCodeMap()
        {
            Dictionary<string,string> dict = new Dictionary<string,string>();

            string val = GetAppSetting(SETTLECODE_MAP_KEY);

            if( !string.IsNullOrEmpty( val ) )
            {
                // Whitespace is stripped before splitting, so "A | 1 |" then "B | 2" on the next
                // line yields keys A and B with values 1 and 2.
                val = val.Replace(Environment.NewLine, @"");
                val = val.Replace(@"	", @""); // tab
                val = val.Replace(@" ", @"");

                string[] arr = val.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                // The bound i <= Length - 2 keeps i + 1 in range; an odd trailing entry is
                // dropped, and a repeated key makes Add throw.
                for (int i = 0; i <= arr.Length - 2; i += 2)
                {
                    dict.Add(arr[i], arr[i + 1]);
                }
            }

            return dict;
        }

        public static bool UseFis()
        {
            bool ret = true;

            string val = GetAppSetting(USE_FIS_KEY);
            // The comparison is case-sensitive, so "False" leaves the flag true.
            if( string.IsNullOrEmpty( val ) || val.Equals("false") )
            {
                ret = false;
            }

            return ret;
        }

        #region Private methods
        // wrapper in case we decide to change where the app settings come from
        // (eg, migrate to DB or other external config file)
        private static string GetAppSetting(string key)
        {
            string ret = ConfigurationManager.AppSettings[key];
            return ret;
        }
        #endregion
    }

}
