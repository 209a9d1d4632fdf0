/*
 * Reads config_name and account_name from a ';'-separated string in which they appear as quoted
 * XML-style attributes. Only the first segment containing "config_name" is parsed: it is split on
 * spaces, and each name="value" token goes to SetConfigData, which ignores unknown keys. The
 * method returns true even when no segment contains it.
 */
using System;

namespace Fenberia.Data.Models.Update
{
    public class KamuseConfigData
    {
        public string ConfigName { get; private set; }
        public string AccountName { get; private set; }

        public void SetConfigData(string key, string value)
        {
            switch (key)
            {
                case "config_name":
                    ConfigName = value;
                    break;
                case "account_name":
                    AccountName = value;
                    break;
            }
        }

        /// <returns> true = 파싱 성공, false = 파싱 실패 </returns>
        public bool ParseKamuseConfigData(string arg)
        {
            var keyValues = arg.Split(';');
            foreach(var keyValue in keyValues)
            {
                if(string.IsNullOrEmpty(keyValue))
                    continue;

                // Because account_name is read only from this segment, it is ignored if it sits in
                // a different ';' segment.
                if (keyValue.Contains("config_name"))
                {
                    var pairs = keyValue.Split(' ');
                    foreach (var keyPair in pairs)
                    {
                        try
                        {
                            var fixedArg = keyPair.Replace("<", "").Replace("/>", "");
                            var index = fixedArg.IndexOf('=');
                            if (index < 0)
                                continue;

                            var key = fixedArg.Substring(0, index);
                            // The length leaves off the last character, which is the closing
                            // quote. For config_name="live" the '=' is at 11, so Substring(12, 5)
                            // gives the opening quote plus live, and Replace removes that quote.
                            var value = fixedArg.Substring(index + 1, fixedArg.Length - index - 2).Replace("\"", "");
                            SetConfigData(key, value);
                        }
                        catch (Exception exception)
                        {
                            NCLog.Logger.Instance.Error(exception);
                            // A token that ends in '=' makes the length negative and arrives here.
                            return false;
                        }
                    }
                    break;
                }
            }
            return true;
        }
    }
}
