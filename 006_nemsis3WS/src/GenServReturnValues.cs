namespace nemsis3WS
{
    /// <summary>
    /// Provide return values for the web service processes. Error counts, warning counts, message strings
    /// </summary>
    public class GenServReturnValues
    {
        public int ErrorCount { get; set; }
        public int WarningCount { get; set; }
        public string Message { get; set; }
        
        /// <summary>
        /// Both counts start at zero, while Message stays null until a process assigns it.
        /// </summary>
        public GenServReturnValues()
        {
            ErrorCount = 0;
            WarningCount = 0;
        }
    }
}
