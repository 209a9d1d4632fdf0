// Stand-in for NCLog, the maker's own logging library, which is not published: it keeps only
// the members this library calls and writes each entry as one line to standard error.
using System;

namespace NCLog
{
    public class Logger
    {
        public static Logger Instance { get; } = new Logger();

        public void Debug(string message)
        {
            Console.Error.WriteLine(message);
        }

        public void Error(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
