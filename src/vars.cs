namespace StudioLive
{
    /// <summary>
    /// The settings read from settings.txt and the state that the forms share.
    /// </summary>
    public static class vars
    {
        public static bool serverState = false;

        public static string ip;
        public static string port;
        public static string logoSource;
        public static string backgroundSource;
        public static string scriptSource;

        public static bool mediaStillHasToPlay = false;
        public static int goToScriptNumber = 0;

        public static string chatContent = "";
    }
}
