namespace pelsaZo.Common.Logger
{
    /// <summary>
    /// The application's logs. Each is a log4net logger of that name, so the host's log4net
    /// configuration (the log4net.Config setting of pelsaZo.exe.config) decides where it writes.
    /// </summary>
    public enum LogType
    {
        File
    }

    /// <summary>
    /// Hands out the application's loggers. Files that also import the log4net namespace reach
    /// this class through a using alias, as its name is log4net's too.
    /// </summary>
    public static class LogManager
    {
        public static log4net.ILog GetLogger(LogType type)
        {
            return log4net.LogManager.GetLogger(typeof(LogManager).Assembly, type.ToString());
        }
    }
}
