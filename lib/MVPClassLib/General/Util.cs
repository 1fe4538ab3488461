namespace MVPClassLib.General
{
    public static class Util
    {
        /// <summary>
        /// Returns true for "True" in any case, false for anything else
        /// </summary>
        public static bool String2Bool(string value)
        {
            bool bRet;
            return bool.TryParse(value, out bRet) && bRet;
        }
    }
}
