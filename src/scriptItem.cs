namespace StudioLive
{
    /// <summary>
    /// One line of the script file: command?option,option
    /// </summary>
    public class scriptItem
    {
        public string command;
        public string[] options;
    }
}
